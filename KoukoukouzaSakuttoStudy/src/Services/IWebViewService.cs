namespace KoukoukouzaSakuttoStudy.Services
{
    /// <summary>
    /// WebView サービス
    /// </summary>
    public interface IWebViewService
    {
        /// <summary>
        /// Cookie を削除する
        /// </summary>
        void DeleteAllCookies();
    }
}

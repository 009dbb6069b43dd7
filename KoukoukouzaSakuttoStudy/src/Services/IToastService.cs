namespace KoukoukouzaSakuttoStudy.Services
{
    /// <summary>
    /// トースト表示サービス
    /// </summary>
    public interface IToastService
    {
        /// <summary>
        /// トーストを表示する（displayTime: "short" または "long"）
        /// </summary>
        void Show(string message, string displayTime = null);
    }
}

namespace KoukoukouzaSakuttoStudy.Services
{
    /// <summary>
    /// 文字加工サービス
    /// </summary>
    public interface IStringConverterService
    {
        /// <summary>
        /// 文字列を端末の変換キーで暗号化する
        /// </summary>
        string GetEncryptedString(string str);

        /// <summary>
        /// 端末の変換キーで暗号化された文字列を復号化する
        /// </summary>
        string GetDecryptedString(string str);

        /// <summary>
        /// URL を PunyCode に変換する
        /// </summary>
        string GetPunyCodeUrl(string url);

        /// <summary>
        /// 文字列を指定のキーとIVで AES-CBC 暗号化する
        /// </summary>
        string GetCBCEncryptedString(string str, string key, string iv);

        /// <summary>
        /// 指定のキーとIVで AES-CBC 暗号化された文字列を復号化する
        /// </summary>
        string GetCBCDecryptedString(string str, string key, string iv);
    }
}

namespace KoukoukouzaSakuttoStudy.DebugTools
{
    /// <summary>
    /// メーラーの起動
    /// </summary>
    public interface IMailService
    {
        /// <summary>
        /// メーラーを起動する（失敗時は err にメッセージを入れて false を返す）
        /// </summary>
        bool StartMailer(string title, string body, string[] to, string[] cc, string[] bcc, string filePath, ref string err);
    }
}

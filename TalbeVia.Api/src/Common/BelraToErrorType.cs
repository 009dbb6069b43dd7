namespace TalbeVia.Api.Common
{
    /// <summary>
    /// 公開APIエラー種別
    /// </summary>
    public static class BelraToErrorType
    {
        /// <summary>
        /// 正常(エラーなし) 
        /// </summary>
        public const int None = 0;

        /// <summary>
        /// 通信不可
        /// </summary>
        public const int NetworkConnection = 1;

        /// <summary>
        /// Httpリクエスト通信に失敗した
        /// </summary>
        public const int HttpRequest = 2;

        /// <summary>
        /// メンテナンス中
        /// </summary>
        public const int Maintenance = 3;

        /// <summary>
        /// 重大なエラー
        /// </summary>
        public const int Fatal = 99;
    }
}

namespace TalbeVia.Api.Common
{
    /// <summary>
    /// A string code, "1" or "0", not a bool.
    /// </summary>
    public static class BelraToResultStatus
    {
        /// <summary>
        /// 成功
        /// </summary>
        public const string Success = "1";

        /// <summary>
        /// 失敗
        /// </summary>
        public const string Failure = "0";
    }
}

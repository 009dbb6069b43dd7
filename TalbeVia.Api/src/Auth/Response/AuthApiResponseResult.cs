namespace TalbeVia.Api.Auth.Response
{
	/// <summary>
	/// Values seen in AuthApiResponseBase.Result; they are compared as exact, case-sensitive
	/// strings.
	/// </summary>
	public static class AuthApiResponseResult
	{
        /// <summary>
        /// OK
        /// </summary>
        public const string OK = "OK";

        /// <summary>
        /// NG
        /// </summary>
        public const string NG = "NG";

        /// <summary>
        /// エラー
        /// </summary>
        public const string Error = "ERROR";
	}
}

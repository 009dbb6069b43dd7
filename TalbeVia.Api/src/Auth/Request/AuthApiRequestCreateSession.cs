namespace TalbeVia.Api.Auth.Request
{
	/// <summary>
	/// Values for AuthApiRequest.CreateSession, which must not be empty.
	/// </summary>
	public static class AuthApiRequestCreateSession
	{
        /// <summary>
        /// 追加発行する
        /// </summary>
        public const string On = "ON";

        /// <summary>
        /// 追加発行しない
        /// </summary>
        public const string Off = "OFF";
	}
}

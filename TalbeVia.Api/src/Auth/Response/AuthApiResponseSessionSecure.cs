/*
 * String values of a session's secure field. SecureSessionID compares them against True by exact
 * string equality.
 */
namespace TalbeVia.Api.Auth.Response
{
	public static class AuthApiResponseSessionSecure
	{
        /// <summary>
        /// SECURE属性がついているセッションIDを返す場合（https通信が必須です）
        /// </summary>
        public const string True = "true";

        /// <summary>
        /// SECURE属性を持たないセッションIDを返す場合
        /// </summary>
        public const string False = "false";
	}
}

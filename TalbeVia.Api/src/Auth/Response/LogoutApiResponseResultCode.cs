namespace TalbeVia.Api.Auth.Response
{
	/// <summary>
	/// Logout codes follow the same prefix-plus-four-digits pattern as the sign-in codes.
	/// </summary>
	public static class LogoutApiResponseResultCode
	{
        /// <summary>
        /// レスポンスコードのBAEプレフィックス
        /// </summary>
        public const string Prefix = "LOGOUT";

        /// <summary>
        /// LOGOUT0000 ログアウト成功
        /// </summary>
        public const string Logout0000 = "LOGOUT0000";
        /// <summary>
        /// LOGOUT0001 入力チェックエラー
        /// </summary>
        public const string Logout0001 = "LOGOUT0001";
        /// <summary>
        /// LOGOUT1011 入力値チェックエラー
        /// </summary>
        public const string Logout1011 = "LOGOUT1011";
        /// <summary>
        /// LOGOUT1012 ユーザ情報不備
        /// </summary>
        public const string Logout1012 = "LOGOUT1012";
        /// <summary>
        /// LOGOUT1013 サービスコード不備
        /// </summary>
        public const string Logout1013 = "LOGOUT1013";
        /// <summary>
        /// LOGOUT1021 認証エラー
        /// </summary>
        public const string Logout1021 = "LOGOUT1021";
        /// <summary>
        /// LOGOUT1100 システムエラー
        /// </summary>
        public const string Logout1100 = "LOGOUT1100";
	}
}

namespace TalbeVia.Api.Auth.Response
{
	/// <summary>
	/// Result codes are the prefix followed by four digits: 0xxx codes are outcomes of a handled
	/// request, 1xxx codes are input, user, service, auth or system errors.
	/// </summary>
	public static class AuthApiResponseResultCode
	{
        /// <summary>
        /// レスポンスコードのBAEプレフィックス
        /// </summary>
        public const string Prefix = "AUTH";

        /// <summary>
        /// AUTH0000 公開API認証成功
        /// </summary>
        public const string Auth0000 = "AUTH0000";
        /// <summary>
        /// AUTH0001 SSO認証成功
        /// </summary>
        public const string Auth0001 = "AUTH0001";
        /// <summary>
        /// AUTH0002 別サーバ認証成功
        /// </summary>
        public const string Auth0002 = "AUTH0002";
        /// <summary>
        /// AUTH1011 入力値チェックエラー
        /// </summary>
        public const string Auth1011 = "AUTH1011";
        /// <summary>
        /// AUTH1012 ユーザ情報不備
        /// </summary>
        public const string Auth1012 = "AUTH1012";
        /// <summary>
        /// AUTH1013 サービスコード不備
        /// </summary>
        public const string Auth1013 = "AUTH1013";
        /// <summary>
        /// AUTH1021 認証エラー
        /// </summary>
        public const string Auth1021 = "AUTH1021";
        /// <summary>
        /// AUTH1100 システムエラー
        /// </summary>
        public const string Auth1100 = "AUTH1100";
	}
}

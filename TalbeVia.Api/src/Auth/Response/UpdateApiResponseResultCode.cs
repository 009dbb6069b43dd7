namespace TalbeVia.Api.Auth.Response
{
	/// <summary>
	/// Refresh codes; the 0001 to 0003 codes mean the stored auth or session data is no longer
	/// usable.
	/// </summary>
	public static class UpdateApiResponseResultCode
	{
        /// <summary>
        /// レスポンスコードのBAEプレフィックス
        /// </summary>
        public const string Prefix = "UPDATE";

        /// <summary>
        /// UPDATE0000 認証更新成功
        /// </summary>
        public const string Update0000 = "UPDATE0000";
        /// <summary>
        /// UPDATE0001 認証情報期限切れ
        /// </summary>
        public const string Update0001 = "UPDATE0001";
        /// <summary>
        /// UPDATE0002 認証情報不備
        /// </summary>
        public const string Update0002 = "UPDATE0002";
        /// <summary>
        /// UPDATE0003 セッション情報エラー
        /// </summary>
        public const string Update0003 = "UPDATE0003";
        /// <summary>
        /// UPDATE1011 入力値チェックエラー
        /// </summary>
        public const string Update1011 = "UPDATE1011";
        /// <summary>
        /// UPDATE1012 ユーザ情報不備
        /// </summary>
        public const string Update1012 = "UPDATE1012";
        /// <summary>
        /// UPDATE1013 サービスコード不備
        /// </summary>
        public const string Update1013 = "UPDATE1013";
        /// <summary>
        /// UPDATE1021 認証エラー
        /// </summary>
        public const string Update1021 = "UPDATE1021";
        /// <summary>
        /// UPDATE1100 システムエラー
        /// </summary>
        public const string Update1100 = "UPDATE1100";
	}
}

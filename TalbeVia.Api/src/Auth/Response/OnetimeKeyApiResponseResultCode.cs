namespace TalbeVia.Api.Auth.Response
{
	/// <summary>
	/// The 0001 to 0003 codes mean the key was expired, already taken or invalid, so a new key has
	/// to be requested.
	/// </summary>
	public static class OnetimeKeyApiResponseResultCode
	{
        /// <summary>
        /// レスポンスコードのBAEプレフィックス
        /// </summary>
        public const string Prefix = "ONETIME";

        /// <summary>
        /// ONETIME0000 ワンタイムキー取得成功
        /// </summary>
        public const string Onetime0000 = "ONETIME0000";
        /// <summary>
        /// ONETIME0001 使用期限切れ
        /// </summary>
        public const string Onetime0001 = "ONETIME0001";
        /// <summary>
        /// ONETIME0002 取得済みワンタイムキー
        /// </summary>
        public const string Onetime0002 = "ONETIME0002";
        /// <summary>
        /// ONETIME0003 不正な値
        /// </summary>
        public const string Onetime0003 = "ONETIME0003";
        /// <summary>
        /// ONETIME1011 入力値チェックエラー
        /// </summary>
        public const string Onetime1011 = "ONETIME1011";
        /// <summary>
        /// ONETIME1012 ユーザ情報不備
        /// </summary>
        public const string Onetime1012 = "ONETIME1012";
        /// <summary>
        /// ONETIME1013 サービスコード不備
        /// </summary>
        public const string Onetime1013 = "ONETIME1013";
        /// <summary>
        /// ONETIME1021 認証エラー
        /// </summary>
        public const string Onetime1021 = "ONETIME1021";
        /// <summary>
        /// ONETIME1100 システムエラー
        /// </summary>
        public const string Onetime1100 = "ONETIME1100";
	}
}

namespace TalbeVia.Api.Bae.Codes
{
	/// <summary>
    /// 契約履歴大学掲載資料区分
    /// </summary>
	public static class CD213UnivGroupKubun
	{
        /// <summary>
        /// 公立大学
        /// </summary>
        public const string Public = "1";

        /// <summary>
        /// 私立大学
        /// </summary>
        public const string Private = "2";

        /// <summary>
        /// その他大学
        /// </summary>
        public const string Others = "3";

        /// <summary>
        /// 決まっていない
        /// </summary>
        public const string Undecided = "4";
	}
}

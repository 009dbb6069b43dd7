namespace TalbeVia.Api.Bae.Codes
{
	/// <summary>
    /// カレンダー区分
    /// </summary>
	public static class CD277CalendarKubun
    {
        /// <summary>
        /// カレンダーなし
        /// </summary>
        public const string None = "0";

        /// <summary>
        /// 国立特進カレンダー
        /// </summary>
        public const string NationalHardest = "k_0";

        /// <summary>
        /// 国立難関カレンダー
        /// </summary>
        public const string NationalHard = "k_1";

        /// <summary>
        /// 国立標準カレンダー
        /// </summary>
        public const string NationalNormal = "k_2";

        /// <summary>
        /// 私立特進カレンダー
        /// </summary>
        public const string PrivateHardest = "s_0";

        /// <summary>
        /// 私立難関カレンダー
        /// </summary>
        public const string PrivateHard = "s_1";

        /// <summary>
        /// 私立標準カレンダー
        /// </summary>
        public const string PrivateNormal = "s_2";
	}
}

namespace TalbeVia.Api.Bae.Codes
{
	/// <summary>
    /// 在籍学年マスタ
    /// </summary>
	public static class CD159SchoolYearCode
    {
        /// <summary>
        /// 小学1年
        /// </summary>
        public const string PrimarySchool1 = "S1";

        /// <summary>
        /// 小学2年
        /// </summary>
        public const string PrimarySchool2 = "S2";

        /// <summary>
        /// 小学3年
        /// </summary>
        public const string PrimarySchool3 = "S3";

        /// <summary>
        /// 小学4年
        /// </summary>
        public const string PrimarySchool4 = "S4";

        /// <summary>
        /// 小学5年
        /// </summary>
        public const string PrimarySchool5 = "S5";

        /// <summary>
        /// 小学6年
        /// </summary>
        public const string PrimarySchool6 = "S6";

        /// <summary>
        /// 中学1年
        /// </summary>
        public const string JuniorHs1 = "C1";

        /// <summary>
        /// 中学2年
        /// </summary>
        public const string JuniorHs2 = "C2";

        /// <summary>
        /// 中学3年
        /// </summary>
        public const string JuniorHs3 = "C3";

        /// <summary>
        /// 高校1年
        /// </summary>
        public const string SeniorHs1 = "K1";

        /// <summary>
        /// 高校2年
        /// </summary>
        public const string SeniorHs2 = "K2";

        /// <summary>
        /// 高校3年
        /// </summary>
        public const string SeniorHs3 = "K3";

        /// <summary>
        /// 高校4年
        /// </summary>
        public const string SeniorHs4 = "K4";
	}
}

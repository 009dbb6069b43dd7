namespace TalbeVia.Api.Bae.Codes
{
    /// <summary>
    /// 科目コード
    /// </summary>
    public static class CD178SubjectCode
    {
        /// <summary>
        /// 英語
        /// </summary>
        public const string English = "E";

        /// <summary>
        /// 数学
        /// </summary>
        public const string Math = "M";

        /// <summary>
        /// 国語
        /// </summary>
        public const string Japanese = "J";

        /// <summary>
        /// 理科
        /// </summary>
        public const string Rika = "R";

        /// <summary>
        /// 社会
        /// </summary>
        public const string Shakai = "S";

        /// <summary>
        /// 物理
        /// </summary>
        public const string Physics = "P";

        /// <summary>
        /// 化学
        /// </summary>
        public const string Kagaku = "Q";

        /// <summary>
        /// 地学
        /// </summary>
        public const string Chiigaku = "G";

        /// <summary>
        /// 日本史
        /// </summary>
        public const string Nihonshi = "X";

        /// <summary>
        /// 世界史
        /// </summary>
        public const string Sekaishi = "Y";

        /// <summary>
        /// 地理
        /// </summary>
        public const string Chiri = "Z";

        /// <summary>
        /// 生物
        /// </summary>
        public const string Seibutu = "D";

        /// <summary>
        /// 現代社会
        /// </summary>
        public const string Gendaishakai = "K";

        /// <summary>
        /// 倫理
        /// </summary>
        public const string Rinri = "N";

        /// <summary>
        /// 政経
        /// </summary>
        public const string Seijikeizai = "V";

        /// <summary>
        /// 倫政経
        /// </summary>
        public const string Rinseikei = "L";

        /// <summary>
        /// 音楽
        /// </summary>
        public const string Music = "U";

        /// <summary>
        /// 美術
        /// </summary>
        public const string Technique = "T";

        /// <summary>
        /// 家庭科
        /// </summary>
        public const string Home = "H";

        /// <summary>
        /// 保健体育
        /// </summary>
        public const string PhysicalEducation = "W";

        /// <summary>
        /// 保健
        /// </summary>
        public const string Health = "I";

        /// <summary>
        /// 書道
        /// </summary>
        public const string Art = "A";
    }
}

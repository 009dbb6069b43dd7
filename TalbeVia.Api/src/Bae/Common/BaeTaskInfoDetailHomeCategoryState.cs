namespace TalbeVia.Api.Bae.Common
{
    /// <summary>
    /// カテゴリー（B68）
    /// </summary>
    public static class BaeTaskInfoDetailHomeCategoryState
    {
        /// <summary>
        /// 00：カテゴリなし
        /// </summary> 
        public const string NonCategory = "00";

        /// <summary>
        /// 01：テスト
        /// </summary>
        public const string Test = "01";

        /// <summary>
        /// 02：授業
        /// </summary>
        public const string Class = "02";

        /// <summary>
        /// 03：講習
        /// </summary>
        public const string Exam = "03";
        
        /// <summary>
        /// 04：苦手教科攻略講座
        /// </summary>
        public const string Nigate = "04";
        
        /// <summary>
        /// 05：おすすめコンテンツ
        /// </summary>
        public const string Recommend = "05";
        
        /// <summary>
        /// 06：オンライン授業
        /// </summary>
        public const string Online = "06";
    }
}

namespace TalbeVia.Api.Bae.Codes
{
	/// <summary>
    /// 新着情報タイトルを押下したときの遷一時対象テーブル
    /// </summary>
	public static class CD126NewArrivalCategory
	{
        //「お知らせ」側の管理表

        /// <summary>
        /// 小初訂正
        /// </summary>
        public const string CorrePrimary = "1";
        /// <summary>
        /// 中学訂正
        /// </summary>
        public const string CorreMiddle = "2";
        /// <summary>
        /// 高校訂正
        /// </summary>
        public const string CorreHigh = "3";

        //「アセスメント」側の管理表

        /// <summary>
        /// アセスメント【小学(下）】
        /// </summary>
        public const string AssessPrimaryLower = "4";
        /// <summary>
        /// アセスメント【小学(上）】
        /// </summary>
        public const string AssessPrimaryUpper = "5";
        /// <summary>
        /// アセスメント【中学】
        /// </summary>
        public const string AssessPrimaryMiddle = "6";
        /// <summary>
        /// アセスメント【高校】
        /// </summary>
        public const string AssessPrimaryHigh = "7";

        //「塾」側の管理表

        /// <summary>
        /// 科目別質問
        /// </summary>
        public const string SubjectQuestion = "8";
        /// <summary>
        /// キャリアカウンセリング
        /// </summary>
        public const string CareerCounseling = "9";
        /// <summary>
        /// 先輩相談
        /// </summary>
        public const string SeniorConsultation = "10";
        /// <summary>
        /// プランナーチャット
        /// </summary>
        public const string PlannerChat = "11";
	}
}

namespace TalbeVia.Api.Bae.Codes
{
    /// <summary>
    /// 授業入試対応モード
    /// </summary>
    public static class CD200LessonEntranceExamMode
    {
        /// <summary>
        /// 通常モード
        /// </summary>
        public const string Normal = "1";

        /// <summary>
        /// 入試モード
        /// </summary>
        public const string Exam = "2";

        /// <summary>
        /// 全て
        /// </summary>
        public const string All = "3";
    }
}

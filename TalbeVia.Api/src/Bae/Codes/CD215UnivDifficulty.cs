namespace TalbeVia.Api.Bae.Codes
{
    /// <summary>
    /// CD215
    /// 大学難度
    /// </summary>
    public class CD215UnivDifficulty
    {
        /// <summary>
        /// 最難関 "1"
        /// </summary>
        public const string MostDifficult = "1";

        /// <summary>
        /// 難関 "2"
        /// </summary>
        public const string Difficult = "2";

        /// <summary>
        /// 標準 "3"
        /// </summary>
        public const string Standard = "3";

        /// <summary>
        /// 未定 "4"
        /// </summary>
        public const string Undecided = "4";
    }
}

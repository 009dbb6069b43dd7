namespace TalbeVia.Api.Bae.Codes
{
    /// <summary>
    /// CD244
    /// 大学情報取得区分
    /// </summary>
    public class CD244UniversityAcquisitionKubun
    {
        /// <summary>
        /// 大学のみ "1"
        /// </summary>
        public const string University = "1";

        /// <summary>
        /// 大学＋学部まで "2"
        /// </summary>
        public const string Department = "2";

        /// <summary>
        /// 大学+学部+科目まで "3"
        /// </summary>
        public const string Subject = "3";
    }
}

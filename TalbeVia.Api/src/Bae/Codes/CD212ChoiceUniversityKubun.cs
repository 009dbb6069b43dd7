namespace TalbeVia.Api.Bae.Codes
{
    /// <summary>
    /// CD212
    /// 希望大学区分
    /// </summary>
    public class CD212ChoiceUniversityKubun
    {
        /// <summary>
        /// 国公立大 "1"
        /// </summary>
        public const string NationalPublicUniv = "1";

        /// <summary>
        /// 私立大 "2"
        /// </summary>
        public const string PrivateUniv = "2";

        /// <summary>
        /// 短大 "3"
        /// </summary>
        public const string JuniorCollege = "3";
    }
}

namespace TalbeVia.Api.Bae.Response
{
    /// <summary>
    /// 診断試験状態
    /// </summary>
    public static class GapDiagnosisState
    {
        /// <summary>
        /// "0"(なし):診断未実 
        /// </summary>
        public const string None = "0";

        /// <summary>
        /// "1"(大学診断):未実施 
        /// </summary>
        public const string UnivDiagnosis = "1";

        /// <summary>
        /// "2"(学力診断):未実施 
        /// </summary>
        public const string GradesDiagnosis = "2";
    }
}

/*
 * Builds the request for the gap-diagnosis season get call, whose parameters add a business date
 * to the member ID and line.
 */
namespace TalbeVia.Api.Bae.Request
{
    [Newtonsoft.Json.JsonObject]
    public class GapDiagnosisSeasonGetRequest : BaeApiRequestBase
    {
        [Newtonsoft.Json.JsonProperty("params")]
        public GapDiagnosisSeasonGetRequestParams Params { get; set; }
        /// <summary>
        /// Overrides the base class's Method with a get-only initializer, so the remote method name
        /// is fixed for this class.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("method")]
        public override string Method { get; } = "kzemiGapDiagnosis.gapDiagnosisSeason.get";
    }

    [Newtonsoft.Json.JsonObject]
    public class GapDiagnosisSeasonGetRequestParams
    {
        [Newtonsoft.Json.JsonProperty("bizDate")]
        public string BizDate { get; set; }
        [Newtonsoft.Json.JsonProperty("memberID")]
        public string MemberID { get; set; }
        [Newtonsoft.Json.JsonProperty("line")]
        public string Line { get; set; }
    }
}

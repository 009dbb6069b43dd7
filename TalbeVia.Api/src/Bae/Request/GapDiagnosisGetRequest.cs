/*
 * Builds the request for the gap-diagnosis get call: Method names the remote method and Params
 * carries member ID, line and a latest flag, each sent as a string.
 */
namespace TalbeVia.Api.Bae.Request
{
    [Newtonsoft.Json.JsonObject]
    public class GapDiagnosisGetRequest : BaeApiRequestBase
    {
        [Newtonsoft.Json.JsonProperty("params")]
        public GapDiagnosisGetRequestParams Params { get; set; }
        [Newtonsoft.Json.JsonProperty("method")]
        public override string Method { get; } = "kzemiGapDiagnosis.gapDiagnosis.get";
    }

    [Newtonsoft.Json.JsonObject]
    public class GapDiagnosisGetRequestParams
    {
        [Newtonsoft.Json.JsonProperty("memberID")]
        public string MemberID { get; set; }
        [Newtonsoft.Json.JsonProperty("line")]
        public string Line { get; set; }
        [Newtonsoft.Json.JsonProperty("latestFlag")]
        public string LatestFlag { get; set; }
    }
}

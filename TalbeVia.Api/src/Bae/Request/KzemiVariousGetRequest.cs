/*
 * Names a remote method and wraps its parameter object, serialized as the "method" and "params"
 * JSON members.
 */
namespace TalbeVia.Api.Bae.Request
{
    [Newtonsoft.Json.JsonObject]
    public class KzemiVariousGetRequest : BaeApiRequestBase
    {
        [Newtonsoft.Json.JsonProperty("params")]
        public KzemiVariousGetRequestParam Params { get; set; }
        [Newtonsoft.Json.JsonProperty("method")]
        public override string Method { get; } = "comunication.kzemiVarious.get";
    }
}

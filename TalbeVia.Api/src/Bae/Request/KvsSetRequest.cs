/*
 * Builds the request that stores KvsValue under the same member, application and three-key address
 * used by the get and delete requests.
 */
using Newtonsoft.Json;

namespace TalbeVia.Api.Bae.Request
{
    [JsonObject]
    public class KvsSetRequest : BaeApiRequestBase
    {
        [JsonProperty("params")]
        public KvsSetRequestParam Params { get; set; }
        [JsonProperty("method")]
        public override string Method { get; } = "common.kvs.set";
    }

    [JsonObject]
    public class KvsSetRequestParam
    {
        [JsonProperty("memberID")]
        public string MemberID { get; set; }
        [JsonProperty("appliID")]
        public string AppliID { get; set; }
        [JsonProperty("kvsKey1")]
        public string KvsKey1 { get; set; }
        [JsonProperty("kvsValue")]
        public string KvsValue { get; set; }
        /// <summary>
        /// The second and third keys start as empty strings, so a caller that sets only KvsKey1
        /// sends empty strings for them instead of null.
        /// </summary>
        [JsonProperty("kvsKey2")]
        public string KvsKey2 { get; set; } = string.Empty;
        [JsonProperty("kvsKey3")]
        public string KvsKey3 { get; set; } = string.Empty;
    }
}

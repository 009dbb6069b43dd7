/*
 * Builds the request that deletes a key-value store entry addressed by member ID, application ID
 * and up to three keys.
 */
using Newtonsoft.Json;

namespace TalbeVia.Api.Bae.Request
{
    [JsonObject]
    public class KvsDeleteRequest : BaeApiRequestBase
    {
        [JsonProperty("params")]
        public KvsDeleteRequestParam Params { get; set; }
        [JsonProperty("method")]
        public override string Method { get; } = "common.kvs.delete";
    }

    [JsonObject]
    public class KvsDeleteRequestParam
    {
        [JsonProperty("memberID")]
        public string MemberID { get; set; }
        [JsonProperty("appliID")]
        public string AppliID { get; set; }
        [JsonProperty("kvsKey1")]
        public string KvsKey1 { get; set; }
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

/*
 * Envelope for a JSON-RPC style call with jsonrpc, id, method and params keys, where params holds
 * the batch of log records.
 */
using Newtonsoft.Json;

namespace TalbeVia.Api.Log.Request
{
    [JsonObject]
    public class LogApiRequest
    {
        [JsonProperty("jsonrpc")]
        public string JsonRPC { get; set; }

        [JsonProperty("id")]
        public string ID { get; set; }

        [JsonProperty("method")]
        public string Method { get; set; }

        [JsonProperty("params")]
        public LogApiRequestParam Params { get; set; }
    }
}

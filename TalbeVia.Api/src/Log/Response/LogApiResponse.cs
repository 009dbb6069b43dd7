/*
 * Reply to one log call, deserialized by LogApiHelper.SendLog; a non-integer result makes parsing
 * fail and the call Fatal.
 */
using Newtonsoft.Json;

namespace TalbeVia.Api.Log.Response
{
    [JsonObject]
    public class LogApiResponse
    {
        [JsonProperty("jsonrpc")]
        public string JsonRPC { get; set; }

        [JsonProperty("id")]
        public string ID { get; set; }

        [JsonProperty("result")]
        public int Result { get; set; }

        [JsonProperty("error")]
        public LogApiResponseError Error { get; set; }
    }
}

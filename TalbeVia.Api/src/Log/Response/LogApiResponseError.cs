/*
 * Error object of a reply, read from its code and message keys.
 */
using Newtonsoft.Json;

namespace TalbeVia.Api.Log.Response
{
    [JsonObject]
    public class LogApiResponseError
    {
        [JsonProperty("code")]
        public string Code { get; set; }

        [JsonProperty("message")]
        public string Message { get; set; }
    }
}

/*
 * Reply of the token-get call. It adds to the common id, error and message fields a result holding
 * a token name and the token string.
 */
using Newtonsoft.Json;

namespace TalbeVia.Api.Bae.Response
{
    [JsonObject]
    public class AkamaiTokenGetResponse : BaeApiResponseBase
    {
        [JsonProperty("result")]
        public AkamaiTokenGetResponseResult Result { get; set; }
    }

    [JsonObject]
    public class AkamaiTokenGetResponseResult
    {
        [JsonProperty("tokenName")]
        public string TokenName { get; set; }

        [JsonProperty("token")]
        public string Token { get; set; }
    }
}

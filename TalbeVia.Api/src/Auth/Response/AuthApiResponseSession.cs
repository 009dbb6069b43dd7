/*
 * One entry of a reply's session list: a name, an ID and a secure flag. The flag is kept as the
 * string "true" or "false", not as a bool.
 */
using Newtonsoft.Json;

namespace TalbeVia.Api.Auth.Response
{
    [JsonObject]
    public class AuthApiResponseSession
    {
        /// <summary>
        /// SECURE属性
        /// </summary>
        [JsonProperty("secure")]
        public string Secure { get; set; }

        /// <summary>
        /// セッション名称
        /// </summary>
        [JsonProperty("name")]
        public string Name { get; set; }

        /// <summary>
        /// セッションID
        /// </summary>
        [JsonProperty("id")]
        public string ID { get; set; }
    }
}

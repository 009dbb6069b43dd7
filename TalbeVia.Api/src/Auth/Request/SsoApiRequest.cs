/*
 * Request body for the SSO call, carrying a one-time key, an auth ID and an optional redirect
 * target.
 */
using Newtonsoft.Json;

namespace TalbeVia.Api.Auth.Request
{
    [JsonObject]
    public class SsoApiRequest : AuthApiRequestBase
    {
        /// <summary>
        /// ワンタイムキー
        /// </summary>
        [JsonProperty("onetimeid")]
        public string OnetimeID { get; set; }

        /// <summary>
        /// 認証ID
        /// </summary>
        [JsonProperty("authid")]
        public string AuthID { get; set; }

        /// <summary>
        /// 認証後にリダイレクトするURL
        /// </summary>
        [JsonProperty("next")]
        public string Next { get; set; }


        /// <summary>
        /// OnetimeID and AuthID are required here even though they lack JsonRequired. Next may be
        /// empty or null.
        /// </summary>
        public override bool IsValid()
        {
            return base.IsValid() &&
                   !string.IsNullOrEmpty(OnetimeID) &&
                   !string.IsNullOrEmpty(AuthID);
        }
    }
}

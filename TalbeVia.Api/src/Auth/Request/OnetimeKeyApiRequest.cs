/*
 * Request body for fetching a one-time key, identifying the session by sessionid and authid.
 */
using Newtonsoft.Json;

namespace TalbeVia.Api.Auth.Request
{
	[JsonObject]
	public class OnetimeKeyApiRequest : AuthApiRequestBase
	{
        /// <summary>
        /// セッションID
        /// </summary>
        [JsonProperty("sessionid"), JsonRequired]
        public string SessionID { get; set; }

        /// <summary>
        /// 認証ID
        /// </summary>
        [JsonProperty("authid"), JsonRequired]
        public string AuthID { get; set; }

        /// <summary>
        /// AppID, SessionID and AuthID must all be non-empty. GetSsoAuthURL depends on this check
        /// through GetOnetimeKey.
        /// </summary>
        public override bool IsValid()
		{
            return base.IsValid()
                   && !string.IsNullOrEmpty(SessionID)
                   && !string.IsNullOrEmpty(AuthID);
		}
	}
}

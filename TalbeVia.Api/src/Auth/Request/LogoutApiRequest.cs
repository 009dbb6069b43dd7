/*
 * Logout request body: the base AppID plus a sessionid.
 */
using Newtonsoft.Json;

namespace TalbeVia.Api.Auth.Request
{
    [JsonObject]
    public class LogoutApiRequest : AuthApiRequestBase
    {
        /// <summary>
        /// セッションID
        /// </summary>
        [JsonProperty("sessionid"), JsonRequired]
        public string SessionID { get; set; }

        /// <summary>
        /// Valid only when both AppID and SessionID are non-empty.
        /// </summary>
        public override bool IsValid()
        {
            return base.IsValid() && !string.IsNullOrEmpty(SessionID);
        }
    }
}

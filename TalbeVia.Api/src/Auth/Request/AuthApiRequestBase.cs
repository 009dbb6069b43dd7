/*
 * Base of every auth request, holding app_id and the validity check that each subclass extends.
 */
using Newtonsoft.Json;
using TalbeVia.Api.Common;

namespace TalbeVia.Api.Auth.Request
{
    [JsonObject]
    public class AuthApiRequestBase : BelraToRequest
    {
        /// <summary>
        /// アプリケーションID
        /// </summary>
        [JsonProperty("app_id"), JsonRequired]
        public string AppID { get; set; }

        /// <summary>
        /// Each override calls this first, so AppID is always required.
        /// </summary>
        public virtual bool IsValid()
        {
            return !string.IsNullOrEmpty(AppID);
        }
    }
}

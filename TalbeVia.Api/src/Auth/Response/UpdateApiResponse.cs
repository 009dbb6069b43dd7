/*
 * Parsed reply of the session update call. It has the same session list and secure-session lookup
 * as the sign-in reply, but no login ID.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace TalbeVia.Api.Auth.Response
{
    [JsonObject]
    public class UpdateApiResponse : AuthApiResponseBase
    {
        /// <summary>
        /// ユーザーID
        /// </summary>
        [JsonProperty("userid")]
        public string UserID { get; set; }

        /// <summary>
        /// セッション
        /// </summary>
        [JsonProperty("session")]
        public IList<AuthApiResponseSession> Session { get; set; }

        /// <summary>
        /// 認証ID
        /// </summary>
        [JsonProperty("authid")]
        public string AuthID { get; set; }

        /// <summary>
        /// SECURE属性がついているセッションIDを返す（無い場合はnull）
        /// </summary>
        [JsonIgnore]
        public string SecureSessionID
        {
            get
            {
                // A reply without a session field leaves Session null.
                if (Session == null)
                {
                    return null;
                }
                foreach (var session in Session)
                {
                    // Same rule as AuthApiResponse: the first entry whose secure value is exactly
                    // "true", or null when the list is null, empty or has no such entry.
                    if (session.Secure == AuthApiResponseSessionSecure.True)
                    {
                        return session.ID;
                    }
                }
                return null;
            }
        }
    }
}

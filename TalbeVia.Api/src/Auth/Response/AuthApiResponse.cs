/*
 * Parsed reply of the sign-in and SSO calls. It holds login and user IDs, an auth ID and a list of
 * sessions, plus a lookup that picks out the secure session.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace TalbeVia.Api.Auth.Response
{
    [JsonObject]
    public class AuthApiResponse : AuthApiResponseBase
    {
        /// <summary>
        /// ログインID
        /// </summary>
        [JsonProperty("loginid")]
        public string LoginID { get; set; }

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
                // Session is null when the reply has no session field.
                if (Session == null)
                {
                    return null;
                }
                foreach (var session in Session)
                {
                    // An exact, case-sensitive match against "true", so "True" does not count. The
                    // first match wins: sessions [false:a, true:b, true:c] give "b".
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

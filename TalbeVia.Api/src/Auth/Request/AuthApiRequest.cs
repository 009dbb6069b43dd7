/*
 * Request body for sign-in, carrying user name, password, an optional service code and a session
 * flag under the JSON names shown.
 */
using Newtonsoft.Json;

namespace TalbeVia.Api.Auth.Request
{
    [JsonObject]
    public class AuthApiRequest : AuthApiRequestBase
    {
        /// <summary>
        /// ユーザ名
        /// </summary>
        [JsonProperty("user_name"), JsonRequired]
        public string UserName { get; set; }

        /// <summary>
        /// パスワード
        /// </summary>
        [JsonProperty("user_password"), JsonRequired]
        public string UserPassword { get; set; }

        /// <summary>
        /// サービスコード
        /// </summary>
        [JsonProperty("service_code")]
        public string ServiceCode { get; set; }

        /// <summary>
        /// セッション追加発行
        /// </summary>
        [JsonProperty("create_session")]
        public string CreateSession { get; set; }

        /// <summary>
        /// Requires the base AppID plus UserName, UserPassword and CreateSession; ServiceCode may
        /// be empty. CreateSession is only checked for being non-empty, not for matching the ON/OFF
        /// constants.
        /// </summary>
        public override bool IsValid()
        {
            return base.IsValid()&& 
                !string.IsNullOrEmpty(UserName) && 
                !string.IsNullOrEmpty(UserPassword) && 
                !string.IsNullOrEmpty(CreateSession);
        }
    }
}

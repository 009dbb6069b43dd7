/*
 * Fields common to every auth reply. The helper never reads them, so callers must check Result and
 * ResultCode themselves.
 */
using Newtonsoft.Json;

namespace TalbeVia.Api.Auth.Response
{
    [JsonObject]
    public class AuthApiResponseBase
    {
        /// <summary>
        /// 認証結果
        /// </summary>
        [JsonProperty("result")]
        public string Result { get; set; }

        /// <summary>
        /// 認証結果コード
        /// </summary>
        [JsonProperty("resultcode")]
        public string ResultCode { get; set; }
    }
}

/*
 * One-time key reply. GetSsoAuthURL treats a null OnetimeId as a failure even when the HTTP call
 * succeeded.
 */
using Newtonsoft.Json;

namespace TalbeVia.Api.Auth.Response
{
	[JsonObject]
	public class OnetimeKeyApiResponse : AuthApiResponseBase
	{
        /// <summary>
        /// ワンタイムキー
        /// </summary>
        [JsonProperty("onetimeid")]
        public string OnetimeId { get; set; }
	}
}

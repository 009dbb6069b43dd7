/*
 * Builds the request for the profile general-purpose member-info get call, taking a member ID and
 * a cache flag string.
 */
using Newtonsoft.Json;
using System;

namespace TalbeVia.Api.Bae.Request
{
    [JsonObject]
    public class GeneralPurposeMemberInfoGetRequest : BaeApiRequestBase
    {
        [JsonProperty("params")]
        public GeneralPurposeMemberInfoGetRequestParam Params { get; set; }
        [JsonProperty("method")]
        public override string Method { get; } = "profile.generalPurposeMemberInfo.get";

        /// <summary>
        /// These cache-flag values are static and marked JsonIgnore, so they stay out of the JSON;
        /// the Obsolete message points to TalbeVia.Api.Bae.Codes for them.
        /// </summary>
        [JsonIgnore]
        [Obsolete("TalbeVia.Api.Bae.Codesを利用する")]
        public static readonly string CacheFlagOn = "1";
        [JsonIgnore]
        [Obsolete("TalbeVia.Api.Bae.Codesを利用する")]
        public static readonly string CacheFlagOff = "0";
    }
    [JsonObject]
    public class GeneralPurposeMemberInfoGetRequestParam
    {
        [JsonProperty("memberID")]
        public string MemberID { get; set; }
        [JsonProperty("cacheFlag")]
        public string CacheFlag { get; set; }
    }
}

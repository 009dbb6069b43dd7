using Newtonsoft.Json;
using System;

namespace TalbeVia.Api.Bae.Response
{
    /// <summary>
    /// お客様情報照会API
    /// </summary>
    [JsonObject]
    public class MemberInfoGetResponse : BaeApiResponseBase
    {
        /// <summary>
        /// お客様情報
        /// </summary>
        [JsonProperty("result")]
        public MemberInfoGetResponseResult Result { get; set; }
    }

    /// <summary>
    /// お客様情報照会APIレスポンス結果
    /// </summary>
    [JsonObject]
    public class MemberInfoGetResponseResult
    {
        /// <summary>
        /// 取扱ナシ
        /// </summary>
        [Obsolete("TalbeVia.Api.Bae.Codesを利用する")]
        [JsonIgnore]
        public const string ShippingDoneFlagNo = "0";
        /// <summary>
        /// 発送済み
        /// </summary>
        [Obsolete("TalbeVia.Api.Bae.Codesを利用する")]
        [JsonIgnore]
        public const string ShippingDoneFlagDone = "1";
        /// <summary>
        /// Static readonly fields, unlike the const flags above, are read at run time, so callers
        /// that copied the value still see a change here. Each holds the CD193WithdrawKubun code of
        /// its number.
        /// </summary>
        [Obsolete("TalbeVia.Api.Bae.Codesを利用する")]
        [JsonIgnore]
        public static readonly string WithdrawKubun0 = "0";
        [Obsolete("TalbeVia.Api.Bae.Codesを利用する")]
        [JsonIgnore]
        public static readonly string WithdrawKubun1 = "1";
        [Obsolete("TalbeVia.Api.Bae.Codesを利用する")]
        [JsonIgnore]
        public static readonly string WithdrawKubun2 = "2";

        /// <summary>
        /// お客様情報
        /// </summary>
        [JsonProperty("memberInformation")]
        public MemberInfoGetResponseResultDetail MemberInformation { get; set; }
    }
}

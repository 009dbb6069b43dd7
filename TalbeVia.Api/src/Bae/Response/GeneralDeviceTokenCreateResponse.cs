using Newtonsoft.Json;

namespace TalbeVia.Api.Bae.Response
{
    /// <summary>
    /// デバイストークン書込API
    /// </summary>
    [JsonObject]
    public class GeneralDeviceTokenCreateResponse : BaeApiResponseBase
    {
        /// <summary>
        /// 登録情報
        /// </summary>
        [JsonProperty("result")]
        public GeneralDeviceTokenCreateResponseResult Result { get; set; }
    }

    /// <summary>
    /// デバイストークン書込APIレスポンス結果
    /// </summary>
    [JsonObject]
    public class GeneralDeviceTokenCreateResponseResult
    {
        /// <summary>
        /// 登録完了情報
        /// </summary>
        [JsonProperty("regRst")]
        public string RegRst { get; set; }

    }
}

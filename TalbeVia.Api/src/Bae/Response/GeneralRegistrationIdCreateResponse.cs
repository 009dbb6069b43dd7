using Newtonsoft.Json;

namespace TalbeVia.Api.Bae.Response
{
    /// <summary>
    /// Android連携ID書込API
    /// </summary>
    [JsonObject]
    public class GeneralRegistrationIdCreateResponse : BaeApiResponseBase
    {
        /// <summary>
        /// 登録情報
        /// </summary>
        [JsonProperty("result")]
        public GeneralRegistrationIdCreateResponseResult Result { get; set; }
    }

    /// <summary>
    /// Android連携ID書込APIレスポンス結果
    /// </summary>
    [JsonObject]
    public class GeneralRegistrationIdCreateResponseResult
    {
        /// <summary>
        /// 登録情報
        /// </summary>
        [JsonProperty("regRst")]
        public string RegRst { get; set; }

    }
}

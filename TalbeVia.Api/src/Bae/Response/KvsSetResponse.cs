using Newtonsoft.Json;

namespace TalbeVia.Api.Bae.Response
{
    /// <summary>
    /// KVS書込API
    /// </summary>
    [JsonObject]
    public class KvsSetResponse : BaeApiResponseBase
    {
        /// <summary>
        /// 登録情報
        /// </summary>
        [JsonProperty("result")]
        public KvsSetResponseResult Result { get; set; }
    }

    /// <summary>
    /// KVS書込APIレスポンス結果
    /// </summary>
    [JsonObject]
    public class KvsSetResponseResult
    {
        /// <summary>
        /// 登録情報
        /// </summary>
        [JsonProperty("regRst")]
        public string RegRst { get; set; }

    }
}

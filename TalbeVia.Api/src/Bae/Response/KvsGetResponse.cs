using Newtonsoft.Json;

namespace TalbeVia.Api.Bae.Response
{
    /// <summary>
    /// KVS取得API
    /// </summary>
    [JsonObject]
    public class KvsGetResponse : BaeApiResponseBase
    {
        /// <summary>
        /// KVS取得情報
        /// </summary>
        [JsonProperty("result")]
        public KvsGetResponseResult Result { get; set; }
    }

    /// <summary>
    /// KVS取得APIレスポンス結果
    /// </summary>
    [JsonObject]
    public class KvsGetResponseResult
    {
        /// <summary>
        /// KVS値
        /// </summary>
        [JsonProperty("kvsValue")]
        public string KvsValue { get; set; }


        /// <summary>
        /// 業務日付情報
        /// </summary>
        [JsonProperty("bizDate")]
        public string BizDate { get; set; }
    }
}

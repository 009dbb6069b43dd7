using Newtonsoft.Json;

namespace TalbeVia.Api.Bae.Response
{
    /// <summary>
    /// KVS削除API
    /// </summary>
    [JsonObject]
    public class KvsDeleteResponse : BaeApiResponseBase
    {
        /// <summary>
        /// 件数情報
        /// </summary>
        [JsonProperty("result")]
        public KvsDeleteResponseResult Result { get; set; }
    }

    /// <summary>
    /// KVS削除APIレスポンス結果
    /// </summary>
    [JsonObject]
    public class KvsDeleteResponseResult
    {
        /// <summary>
        /// 削除件数情報
        /// </summary>
        [JsonProperty("delCount")]
        public string DelCount { get; set; }
    }
}

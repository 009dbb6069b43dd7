using Newtonsoft.Json;
using System;

namespace TalbeVia.Api.Bae.Response
{
    /// <summary>
    /// B.A.E 新着情報更新レスポンスクラス
    /// </summary>
    [JsonObject]
    public class NewArrivalUpdateResponse : BaeApiResponseBase
    {
        /// <summary>
        /// 新着情報更新結果
        /// </summary>
        [JsonProperty(PropertyName = "result")]
        public NewArrivalUpdateResponseResult Result { get; set; }
    }

    /// <summary>
    /// 新着情報更新結果
    /// </summary>
    [JsonObject]
    public class NewArrivalUpdateResponseResult
    {
        /// <summary>
        /// 更新結果
        /// </summary>
        [JsonProperty(PropertyName = "updateResult")]
        public String UpdateResult { get; set; }
    }
}

using Newtonsoft.Json;

namespace TalbeVia.Api.Bae.Response
{
    /// <summary>
    /// BAEタスク削除レスポンス
    /// </summary>
    [JsonObject]
    public class MemberTaskDeleteResponse : BaeApiResponseBase
    {
        /// <summary>
        /// レスポンス
        /// </summary>
        [JsonProperty(PropertyName = "result")]
        public MemberTaskDeleteResponseResult Result { get; set; }
    }

    /// <summary>
    /// タスク削除結果
    /// </summary>
    [JsonObject]
    public class MemberTaskDeleteResponseResult
    {
        /// <summary>
        /// 削除結果
        /// </summary>
        [JsonProperty(PropertyName = "deleteResult")]
        public string DeleteResult { get; set; }
    }
}

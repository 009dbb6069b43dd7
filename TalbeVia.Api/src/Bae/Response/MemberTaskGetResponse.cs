using TalbeVia.Api.Bae.Common;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace TalbeVia.Api.Bae.Response
{
    /// <summary>
    /// BAEタスク取得レスポンスクラス
    /// </summary>
    [JsonObject]
    public class MemberTaskGetResponse : BaeApiResponseBase
    {

        /// <summary>
        /// タスク内容
        /// </summary>
        [JsonProperty(PropertyName = "result")]
        public MemberTaskGetResponseResult Result { get; set; }

    }

    /// <summary>
    /// タスク結果
    /// </summary>
    [JsonObject]
    public class MemberTaskGetResponseResult
    {
        /// <summary>
        /// タスク内容
        /// </summary>
        [JsonProperty(PropertyName = "memberTaskInfo")]
        public IList<MemberTaskInfo> MemberTaskInfo { get; set; }

    }
}

using TalbeVia.Api.Bae.Common;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace TalbeVia.Api.Bae.Response
{
    /// <summary>
    /// BAEタスク設定レスポンスクラス
    /// </summary>
    [JsonObject]
    public class MemberTaskSetResponse : BaeApiResponseBase
    {
        /// <summary>
        /// レスポンス
        /// </summary>
        [JsonProperty(PropertyName = "result")]
        public MemberTaskSetResponseResult Result { get; set; }
    }

    /// <summary>
    /// タスク設定結果
    /// </summary>
    [JsonObject]
    public class MemberTaskSetResponseResult
    {

        /// <summary>
        /// 登録結果
        /// </summary>
        [JsonProperty(PropertyName = "registResult")]
        public String RegistResult { get; set; }

        /// <summary>
        /// タスク内容
        /// </summary>
        [JsonProperty(PropertyName = "updateInfo")]
        public MemberTaskUpdateInfo UpdateInfo { get; set; }
    }


    /// <summary>
    /// タスク更新情報
    /// </summary>
    [JsonObject]
    public class MemberTaskUpdateInfo
    {
        /// <summary>
        /// 会員ID
        /// </summary>
        [JsonProperty(PropertyName = "memberID")]
        public String MemberID { get; set; }

        /// <summary>
        /// Idに紐づく教材系列
        /// </summary>
        [JsonProperty(PropertyName = "line")]
        public String Line { get; set; }

        /// <summary>
        /// タスク内容
        /// </summary>
        [JsonProperty(PropertyName = "taskList")]
        public IList<MemberTaskInfo> TaskList { get; set; }
    }
}

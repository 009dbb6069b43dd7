/*
 * Parameters for deleting member tasks: the member ID, the line, and a list serialized under
 * "taskInfo" whose entries hold only a task ID, as built by the MemberTaskInfoForDelete factories.
 */
using System.Collections.Generic;
using TalbeVia.Api.Bae.Common;
using Newtonsoft.Json;

namespace TalbeVia.Api.Bae.Request
{
    [JsonObject]
    public class MemberTaskDeleteRequestParam
    {
        /// <summary>
        /// メンバーIDを取得
        /// または、メンバーIDを設定
        /// </summary>
        [JsonProperty("memberID")]
        public string MemberID { get; set; }

        /// <summary>
        /// 路線を取得
        /// または、路線を設定
        /// </summary>
        [JsonProperty("line")]
        public string Line { get; set; }

        /// <summary>
        /// 取得情報リストを取得
        /// または、取得情報リストを設定
        /// </summary>
        [JsonProperty("taskInfo")]
        public IList<MemberTaskInfoForDelete> TaskInfo { get; set; }
    }
}

/*
 * A member task carries the shared task fields plus a task ID and a flag. It can also convert
 * implicitly to the delete form.
 */
using Newtonsoft.Json;

namespace TalbeVia.Api.Bae.Common
{
    /// <summary>
    /// メンバータスク情報クラス
    /// </summary>
    [JsonObject]
    public class MemberTaskInfo : BaeTaskInfoBase
    {
        /// <summary>
        /// タスクIDを取得
        /// または、タスクIDを設定
        /// </summary>
        [JsonProperty("taskID")]
        public string TaskID { get; set; }

        /// <summary>
        /// 配送元未設定フラグを取得
        /// または、配送元未設定フラグを設定
        /// </summary>
        [JsonProperty("prdNotSetFlag")]
        public string PrdNotSetFlag { get; set; }

        /// <summary>
        /// Lets a MemberTaskInfo be passed where a MemberTaskInfoForDelete or its list element is
        /// expected. Only TaskID survives the conversion.
        /// </summary>
        public static implicit operator MemberTaskInfoForDelete(MemberTaskInfo info)
        {
            return MemberTaskInfoForDelete.FromMemberTaskInfo(info);
        }
    }
}

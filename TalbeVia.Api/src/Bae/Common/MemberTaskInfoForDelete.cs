/*
 * Builds the delete form of a member task, which carries only TaskID, from task ID strings or from
 * MemberTaskInfo objects. Every list overload calls the matching single-item factory once per
 * element, so the result keeps input order and length, duplicates included.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace TalbeVia.Api.Bae.Common
{
    /// <summary>
    /// 削除用メンバータスク情報クラス
    /// </summary>
    [JsonObject]
    public class MemberTaskInfoForDelete
    {
        /// <summary>
        /// A call with one string binds to this overload, not the params one, so it returns a
        /// single object rather than a list.
        /// </summary>
        public static MemberTaskInfoForDelete FromString(string taskId)
        {
            return new MemberTaskInfoForDelete { TaskID = taskId };
        }

        /// <summary>
        /// A null array throws at the foreach. A null element still adds an entry whose TaskID is
        /// null.
        /// </summary>
        public static IList<MemberTaskInfoForDelete> FromString(params string[] taskIds)
        {
            List<MemberTaskInfoForDelete> list = new List<MemberTaskInfoForDelete>();
            foreach (var id in taskIds)
            {
                list.Add(FromString(id));
            }
            return list;
        }

        public static IList<MemberTaskInfoForDelete> FromString(IEnumerable<string> taskIds)
        {
            List<MemberTaskInfoForDelete> list = new List<MemberTaskInfoForDelete>();
            foreach (var id in taskIds)
            {
                list.Add(FromString(id));
            }
            return list;
        }

        /// <summary>
        /// All fields but TaskID are dropped. A null taskInfo throws NullReferenceException, and so
        /// does a null element in the list overloads.
        /// </summary>
        public static MemberTaskInfoForDelete FromMemberTaskInfo(MemberTaskInfo taskInfo)
        {
            return new MemberTaskInfoForDelete { TaskID = taskInfo.TaskID };
        }

        public static IList<MemberTaskInfoForDelete> FromMemberTaskInfo(params MemberTaskInfo[] taskInfoList)
        {
            List<MemberTaskInfoForDelete> list = new List<MemberTaskInfoForDelete>();
            foreach (var info in taskInfoList)
            {
                list.Add(FromMemberTaskInfo(info));
            }
            return list;
        }

        public static IList<MemberTaskInfoForDelete> FromMemberTaskInfo(IEnumerable<MemberTaskInfo> taskInfoList)
        {
            List<MemberTaskInfoForDelete> list = new List<MemberTaskInfoForDelete>();
            foreach (var info in taskInfoList)
            {
                list.Add(FromMemberTaskInfo(info));
            }
            return list;
        }

        /// <summary>
        /// タスクIDを取得
        /// または、タスクIDを設定
        /// </summary>
        [JsonProperty("taskID")]
        public string TaskID { get; set; }
    }
}

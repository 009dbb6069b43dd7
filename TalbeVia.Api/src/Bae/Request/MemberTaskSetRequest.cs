using System.Collections.Generic;
using TalbeVia.Api.Bae.Common;
using Newtonsoft.Json;

namespace TalbeVia.Api.Bae.Request
{
    /// <summary>
    /// メンバータスク登録リクエストクラス
    /// </summary>
    [JsonObject]
    public class MemberTaskSetRequest : BaeApiRequestBase
    {
        /// <summary>
        /// パラメータを取得
        /// または、パラメータを設定
        /// </summary>
        [JsonProperty("params")]
        public MemberTaskSetRequestParam Params { get; set; }

        /// <summary>
        /// メソッドを取得
        /// または、メソッドを設定
        /// </summary>
        [JsonProperty("method")]
        public override string Method { get; } = "comunication.memberTask.create";
    }
    
    /// <summary>
    /// メンバータスク登録リクエストパラメータクラス
    /// </summary>
    [JsonObject]
    public class MemberTaskSetRequestParam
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
        [JsonProperty("taskList")]
        public IList<MemberTaskInfo> TaskList { get; set; }
    }
}

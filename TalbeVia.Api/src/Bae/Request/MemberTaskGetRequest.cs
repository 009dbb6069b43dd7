using Newtonsoft.Json;

namespace TalbeVia.Api.Bae.Request
{
    /// <summary>
    /// メンバータスク取得リクエストクラス
    /// </summary>
    [JsonObject]
    public class MemberTaskGetRequest : BaeApiRequestBase
    {
        /// <summary>
        /// パラメータを取得
        /// または、パラメータを設定
        /// </summary>
        [JsonProperty("params")]
        public MemberTaskGetRequestParam Params { get; set; }

        /// <summary>
        /// メソッドを取得
        /// または、メソッドを設定
        /// </summary>
        [JsonProperty("method")]
        public override string Method { get; } = "comunication.memberTask.get";
    }

    /// <summary>
    /// メンバータスク取得リクエストパラメータクラス
    /// </summary>
    [JsonObject]
    public class MemberTaskGetRequestParam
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
        /// 配送元未設定フラグを取得
        /// または、配送元未設定フラグを設定
        /// </summary>
        [JsonProperty("prdNotSetFlag")]
        public string PrdNotSetFlag { get; set; }

        /// <summary>
        /// 月度を取得
        /// または、月度を設定
        /// </summary>
        [JsonProperty("monthNo")]
        public string MonthNo { get; set; }

        /// <summary>
        /// 開始日を取得
        /// または、開始日を設定
        /// </summary>
        [JsonProperty("startDate")]
        public string StartDate { get; set; }

        /// <summary>
        /// 終了日を取得
        /// または、終了日を設定
        /// </summary>
        [JsonProperty("endDate")]
        public string EndDate { get; set; }
    }
}

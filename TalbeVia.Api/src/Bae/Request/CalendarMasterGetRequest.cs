using Newtonsoft.Json;

namespace TalbeVia.Api.Bae.Request
{
    /// <summary>
    /// BAEコミュニケーションカレンダーマスタ取得リクエストクラス
    /// </summary>
    [JsonObject]
    public class CalendarMasterGetRequest : BaeApiRequestBase
    {
        /// <summary>
        /// メソッド
        /// </summary>
        [JsonProperty(PropertyName = "method")]
        public override string Method { get; } = "comunication.calendarMaster.get";

        /// <summary>
        /// パラメータ
        /// </summary>
        [JsonProperty(PropertyName = "params")]
        public CalendarMasterGetRequestParam Params { get; set; }
    }

    /// <summary>
    /// コミュニケーションカレンダーマスタ取得リクエスト
    /// </summary>
    [JsonObject]
    public class CalendarMasterGetRequestParam
    {
        /// <summary>
        /// 対象教材系列プロパティ
        /// </summary>
        [JsonProperty(PropertyName = "line")]
        public string Line { get; set; }

        /// <summary>
        /// 表示用年月
        /// </summary>
        [JsonProperty(PropertyName = "monthNo")]
        public string MonthNo { get; set; }

        /// <summary>
        /// 対象日付(開始)
        /// </summary>
        [JsonProperty(PropertyName = "startDate")]
        public string StartDate { get; set; }

        /// <summary>
        /// 対象日付(終了)
        /// </summary>
        [JsonProperty(PropertyName = "endDate")]
        public string EndDate { get; set; }

        /// <summary>
        /// 配信区分
        /// </summary>
        [JsonProperty(PropertyName = "deliveryKubun")]
        public string DeliveryKubun { get; set; }

        /// <summary>
        /// カレンダー区分
        /// </summary>
        [JsonProperty(PropertyName = "calendarKubun")]
        public string CalendarKubun { get; set; }
    }
}

using Newtonsoft.Json;

namespace TalbeVia.Api.Bae.Common
{
    /// <summary>
    /// Bae共通基本クラス
    /// </summary>
    [JsonObject]
    public class BaeTaskInfoBase
    {
        /// <summary>
        /// 月度を取得
        /// または、月度を設定
        /// </summary>
        [JsonProperty("monthNo")]
        public string MonthNo { get; set; }

        /// <summary>
        /// 実施期間(開始)を取得
        /// または、実施期間(開始)を設定
        /// </summary>
        [JsonProperty("startDt")]
        public string StartDateTime { get; set; }

        /// <summary>
        /// 実施期間(終了)を取得
        /// または、実施期間(終了)を設定
        /// </summary>
        [JsonProperty("endDt")]
        public string EndDateTime { get; set; }

        /// <summary>
        /// 配布IDを取得
        /// または、配布IDを設定
        /// </summary>
        [JsonProperty("deliveryID")]
        public string DeliveryID { get; set; }

        /// <summary>
        /// 配送元を取得
        /// または、配送元を設定
        /// </summary>
        [JsonProperty("deliveryKubun")]
        public string DeliveryKubun { get; set; }

        /// <summary>
        /// カレンダー区分を取得
        /// または、カレンダー区分を設定
        /// </summary>
        [JsonProperty("calendarKubun")]
        public string CalendarKubun { get; set; }

        /// <summary>
        /// TODOバージョンを取得
        /// または、TODOバージョンを設定
        /// </summary>
        [JsonProperty("todoVersion")]
        public string TodoVersion { get; set; }

        /// <summary>
        /// Home画面表示区分を取得
        /// または、Home画面表示区分を設定
        /// </summary>
        [JsonProperty("homeDisplayCategory")]
        public string HomeDisplayCategory { get; set; }

        /// <summary>
        /// Home画面表示フラグを取得
        /// または、Home画面表示フラグを設定
        /// </summary>
        [JsonProperty("homeDisplayFlag")]
        public string HomeDisplayFlag { get; set; }

        /// <summary>
        /// 科目詳細コードを取得
        /// または、科目詳細コードを設定
        /// </summary>
        [JsonProperty("subjectDetailCode")]
        public string SubjectDetailCode { get; set; }

        /// <summary>
        /// 升形状区分を取得
        /// または、升形状区分を設定
        /// </summary>
        [JsonProperty("masuShapeKubun")]
        public string MasuShapeKubun { get; set; }

        /// <summary>
        /// 取得情報を取得
        /// または、取得情報を設定
        /// </summary>
        [JsonProperty("taskInfo")]
        public string TaskInfo { get; set; }
    }
}

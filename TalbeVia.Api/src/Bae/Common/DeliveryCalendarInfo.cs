using Newtonsoft.Json;

namespace TalbeVia.Api.Bae.Common
{
    /// <summary>
    /// 配送カレンダー情報クラス
    /// </summary>
    [JsonObject]
    public class DeliveryCalendarInfo : BaeTaskInfoBase
    {
        /// <summary>
        /// 路線情報を取得
        /// または、路線情報を設定
        /// </summary>
        [JsonProperty("line")]
        public string Line { get; set; }

        /// <summary>
        /// 学年情報を取得
        /// または、学年情報を設定
        /// </summary>
        [JsonProperty("schoolYearCode")]
        public string SchoolYearCode { get; set; }
    }
}

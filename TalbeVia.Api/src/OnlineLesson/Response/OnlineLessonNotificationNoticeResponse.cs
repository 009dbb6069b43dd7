using Newtonsoft.Json;

namespace TalbeVia.Api.OnlineLesson.Response
{
    /// <summary>
    /// オンラインレッスン通知有無確認のレスポンスボディ
    /// </summary>
    [JsonObject]
    public class OnlineLessonNotificationNoticeResponse
    {
        /// <summary>レスポンスボディ</summary>
        [JsonProperty("response")]
        public OnlineLessonNotificationNoticeResponseResult Response { get; set; }
    }

    /// <summary>
    /// レスポンス
    /// </summary>
    [JsonObject]
    public class OnlineLessonNotificationNoticeResponseResult
    {
        /// <summary>結果コード(0：正常、200：パラメータ異常、1000：システムエラー)</summary>
        [JsonProperty("resultCode")]
        public string ResultCode { get; set; }

        /// <summary>
        /// お知らせ区分(0：お知らせなし　1：予約変更等のお知らせあり　2：お知らせあり　9：該当する生徒情報なし)
        /// </summary>
        [JsonProperty("infoKbn")]
        public string InfoKbn { get; set; }

        /// <summary>
        /// レッスン開始日時
        /// </summary>
        [JsonProperty("lessonStartDateTime")]
        public string LessonStartDateTime { get; set; }
    }

    /// <summary>
    /// ResultCode
    /// </summary>
    public static class OnlineLessonNotificationNoticeResultCode
    {
        /// <summary> 正常 </summary>
        public static readonly string Success = "0";

        /// <summary> パラメータ異常 </summary>
        public static readonly string ParameterError = "200";

        /// <summary> システムエラー </summary>
        public static readonly string SystemError = "1000";
    }

    /// <summary>
    /// InfoKbn
    /// </summary>
    public static class OnlineLessonNotificationNoticeInfoKbn
    {
        /// <summary> お知らせなし </summary>
        public static readonly string NotificationNotFound = "0";

        /// <summary> お知らせあり（予約変更等） </summary>
        public static readonly string ThereChangeReservation = "1";

        /// <summary> お知らせあり（予約変更等以外） </summary>
        public static readonly string ThereNotification = "2";

        /// <summary> 該当する生徒情報なし </summary>
        public static readonly string StudentNotFound = "9";
    }
}

using TalbeVia.Api.Common;
using Newtonsoft.Json;

namespace TalbeVia.Api.OnlineLesson.Request
{
    /// <summary>
    /// オンラインレッスン通知有無確認API専用のリクエスト
    /// </summary>
    public class OnlineLessonNotificationNoticeRequest : BelraToRequest
    {
        /// <summary>リクエストボディ</summary>
        [JsonProperty("request")]
        public OnlineLessonNotificationNoticeRequestParam Request { get; set; }
    }

    /// <summary>
    /// オンラインレッスン通知有無確認API専用のリクエストパラメータ
    /// </summary>
    [JsonObject]
    public class OnlineLessonNotificationNoticeRequestParam
    {
        /// <summary>
        /// 会員ID
        /// </summary>
        [JsonProperty("memberID")]
        public string MemberId { get; set; }
    }
}

/*
 * Checks whether an online lesson has a notification for a member: it requires a member ID, posts
 * the whole request as JSON text to BaseURL plus a fixed path, and maps the reply into a
 * BelraToResult. Validation, transport and parsing failures come back as error results rather than
 * exceptions. Unlike the other helpers, it sets no content-type header before posting.
 */
using TalbeVia.Api.Common;
using Newtonsoft.Json;
using System;
using System.Threading.Tasks;

namespace TalbeVia.Api.OnlineLesson
{
    /// <summary>
    /// オンラインレッスン専用のWebAPI
    /// </summary>
    public class OnlineLessonApiHelper : HttpClientHelper
    {
        // オンラインレッスン通知有無確認
        private const String URL_ID0000_ONLINE_LESSON_NOTIFICATION_NOTICE = "/online-lesson-local-api/onlineLessonReservationApi/rest/NotificationNotice";

        public string BaseURL { get; set; }

        /// <summary>
        /// オンラインレッスン通知有無確認を呼び出すAPIです。
        /// </summary>
        /// <returns>非同期処理結果</returns>
        public async Task<BelraToResult<Response.OnlineLessonNotificationNoticeResponse>> GetOnlineLessonNotificationNotice(Request.OnlineLessonNotificationNoticeRequest request)
        {
            // String concatenation treats a null BaseURL as empty, so an unset base leaves only
            // the relative path.
            String url = BaseURL + OnlineLessonApiHelper.URL_ID0000_ONLINE_LESSON_NOTIFICATION_NOTICE;

            // リクエストがnull
            if (request == null || request.Request == null || String.IsNullOrEmpty(request.Request.MemberId))
            {
                // A missing request, missing inner parameters or an empty member ID is rejected
                // before any network call, and the URL is kept in the error.
                return BelraToResult<Response.OnlineLessonNotificationNoticeResponse>.GetErrorResult(url, new ArgumentException("パラメータの形式が不正です。"), BelraToErrorType.Fatal);
            }

            // JSONにしてPOST
            BelraToResult<string> result = await PostWithBodyText(url, JsonConvert.SerializeObject(request));


            if (!result.IsSuccess())
            {
                // 通信結果がエラー
                return result.ConvertErrorResult<Response.OnlineLessonNotificationNoticeResponse>();
            }
            else
            {
                // データをオブジェクト型に変換
                try
                {
                    // The reply is read with its payload under the response key. Malformed JSON
                    // throws into the catch below and becomes a Fatal result.
                    var deserializeData = JsonConvert.DeserializeObject<Response.OnlineLessonNotificationNoticeResponse>(result.Data);
                    return BelraToResult<Response.OnlineLessonNotificationNoticeResponse>.GetSuccessResult(url, result.StatusCode, deserializeData);
                }
                catch (Exception e)
                {
                    return BelraToResult<Response.OnlineLessonNotificationNoticeResponse>.GetErrorResult(url, e, BelraToErrorType.Fatal);
                }
            }
        }
    }

}

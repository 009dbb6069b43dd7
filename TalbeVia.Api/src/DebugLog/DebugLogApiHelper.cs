/*
 * Posts a debug log entry as a JSON body to a fixed path under BaseURL through the inherited
 * PostWithBodyText, then parses the reply into DebugLogResponse. Validation, transport and parsing
 * failures all come back as error results.
 */
using TalbeVia.Api.Common;
using TalbeVia.Api.DebugLog.Request;
using TalbeVia.Api.DebugLog.Response;
using Newtonsoft.Json;
using System;

namespace TalbeVia.Api.DebugLog
{
    public class DebugLogApiHelper : HttpClientHelper
    {
        public string BaseURL { get; set; } = "https://log-staging.example";

        /// <summary>
        /// 送信アクションのパス
        /// </summary>
        private const string SEND_LOG_ACTION_PATH = "/test/kz/log/add.cgi";

        /// <summary>
        /// デバッグログを送信
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async System.Threading.Tasks.Task<BelraToResult<DebugLogResponse>> SendLog(DebugLogRequest request)
        {
            // The URL is built before validation, so even the argument error reports where the
            // call would have gone.
            String url = BaseURL + SEND_LOG_ACTION_PATH;

            // 引数不正のチェック
            if (request == null || string.IsNullOrEmpty(request.MemberID))
            {
                return BelraToResult<DebugLogResponse>.GetErrorResult(url, new ArgumentException("パラメータの形式が不正です。"), BelraToErrorType.Fatal);
            }

            var baseResult = await this.PostWithBodyText(url, JsonConvert.SerializeObject(request), false);
            if (!baseResult.IsSuccess())
            {
                return baseResult.ConvertErrorResult<DebugLogResponse>();
            }


            try
            {
                // DebugLogResponse has no members, so any JSON object body yields an empty
                // instance; a body that cannot be parsed throws and is reported as Fatal.
                DebugLogResponse deserializeData = JsonConvert.DeserializeObject<DebugLogResponse>(baseResult.Data);
                return BelraToResult<DebugLogResponse>.GetSuccessResult(url, baseResult.StatusCode, deserializeData);

            }
            catch (Exception e)
            {
                return BelraToResult<DebugLogResponse>.GetErrorResult(url, e, BelraToErrorType.Fatal);
            }
        }
    }
}

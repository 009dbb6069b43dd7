/*
 * Both SendLog overloads serialize their request and post it through the inherited
 * PostWithBodyText straight to BaseURL, with no path added. The body is then deserialized into one
 * LogApiResponse or a list of them. A failed post is passed on with ConvertErrorResult, and a
 * parse failure becomes a Fatal result, so neither overload throws for transport or parsing
 * problems.
 */
using System.Collections.Generic;
using TalbeVia.Api.Common;
using TalbeVia.Api.Log.Request;
using TalbeVia.Api.Log.Response;
using Newtonsoft.Json;

namespace TalbeVia.Api.Log
{
    /// <summary>
    /// Sends study-activity records as JSON bodies to BaseURL and turns the reply into a typed
    /// BelraToResult.
    /// </summary>
    public class LogApiHelper: HttpClientHelper
    {
        /// <summary>
        /// A null argument leaves BaseURL null.
        /// </summary>
        public LogApiHelper(string baseURL = null)
        {
            if(baseURL!= null){
                this.BaseURL = baseURL;
            }
        }

        public string BaseURL { get; set; }


        /// <summary>
        /// 新カリキュラム配信機能学習記録蓄積処理API
        /// </summary>
        /// <param name="request">リクエスト</param>
        /// <returns>レスポンス</returns>
        public async System.Threading.Tasks.Task<BelraToResult<LogApiResponse>> SendLog(LogApiRequest request)
        {
            var baseResult = await this.PostWithBodyText(this.BaseURL, JsonConvert.SerializeObject(request), false);
            if (!baseResult.IsSuccess())
            {
                    return baseResult.ConvertErrorResult<LogApiResponse>();
            }

            try
            {
                // A JSON-RPC error in the reply still arrives here as a success, so callers have
                // to check Data.Error themselves.
                LogApiResponse responseData = JsonConvert.DeserializeObject<LogApiResponse>(baseResult.Data);
                return BelraToResult<LogApiResponse>.GetSuccessResult(this.BaseURL, baseResult.StatusCode, responseData);
            }
            catch (System.Exception e)
            {
                return BelraToResult<LogApiResponse>.GetErrorResult(this.BaseURL, e, BelraToErrorType.Fatal);
            }
        }


        /// <summary>
        /// 新カリキュラム配信機能一括ログ送信API
        /// </summary>
        /// <param name="request">リクエスト</param>
        /// <returns>レスポンス</returns>
        public async System.Threading.Tasks.Task<BelraToResult<List<LogApiResponse>>> SendLog(List<LogApiRequest> request)
        {
            var baseResult = await this.PostWithBodyText(this.BaseURL, JsonConvert.SerializeObject(request), false);
            if (!baseResult.IsSuccess())
            {
                return baseResult.ConvertErrorResult<List<LogApiResponse>>();
            }

            try
            {
                // The reply has to be a JSON array; a single object fails to deserialize into the
                // list and is reported as Fatal.
                List<LogApiResponse> responseData = JsonConvert.DeserializeObject<List<LogApiResponse>>(baseResult.Data);
                return BelraToResult<List<LogApiResponse>>.GetSuccessResult(this.BaseURL, baseResult.StatusCode, responseData);
            }
            catch (System.Exception e)
            {
                return BelraToResult<List<LogApiResponse>>.GetErrorResult(this.BaseURL, e, BelraToErrorType.Fatal);
            }
        }
    }
}

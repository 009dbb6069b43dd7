/*
 * Sends an online-archive request as a form-style POST to BaseURL and turns the reply into a
 * BelraToResult, so callers get a success or error object instead of an exception. A null request,
 * a failed post and unreadable JSON each end in an error result.
 */
using TalbeVia.Api.Common;
using Newtonsoft.Json;
using System;
using System.Threading.Tasks;

namespace TalbeVia.Api.OnlineArchive
{
    /// <summary>
	/// 期限付きオンライン教材API専用のWebAPI
    /// </summary>
    public class OnlineArchiveApiHelper : HttpClientHelper
    {
        public string BaseURL { get; set; }
		
		/// <summary>
        /// 期限付きオンライン教材API専用のWebAPIリクエスト
        /// </summary>
        /// <returns>期限付きオンライン教材APIのAPIのレスポンス</returns>
        public async Task<BelraToResult<Response.OnlineArchiveCgiResponse>> PostRequest(Request.OnlineArchiveCgiRequest request)
        {
			// BaseURL is used as the whole endpoint with no path appended, so it has to be set
			// before calling.
			String url = BaseURL;

            // リクエストがnull
            if (request == null)
            {
                return BelraToResult<Response.OnlineArchiveCgiResponse>.GetErrorResult(url, new ArgumentException("リクエストが空になっています。"), BelraToErrorType.Fatal);
            }
			
			// ヘッダー追加
            this.SetHeader("ContentType", "application/x-www-form-urlencoded");

            // The request object goes to PostWithParam as parameters rather than being serialized
            // to JSON text here.
            var results = await PostWithParam(url, request);

            if (!results.IsSuccess())
            {
                // 通信結果がエラー
                return results.ConvertErrorResult<Response.OnlineArchiveCgiResponse>();
            }

            // データをオブジェクト型に変換
            try
            {
                var result = JsonConvert.DeserializeObject<Response.OnlineArchiveCgiResponse>(results.Data);
                return BelraToResult<Response.OnlineArchiveCgiResponse>.GetSuccessResult(url, results.StatusCode, result);
            }
            catch (Exception e)
            {
                return BelraToResult<Response.OnlineArchiveCgiResponse>.GetErrorResult(url, e, BelraToErrorType.Fatal);
            }
        }
    }
}

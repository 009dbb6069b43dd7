/*
 * Posts a synchronisation request as JSON to BaseURL plus a fixed action path and wraps the parsed
 * reply in a BelraToResult. The steps mirror the other helpers: reject a null request, set the
 * JSON content-type header, post, pass transport errors on retyped, then deserialize, turning
 * parse failures into Fatal errors.
 */
using TalbeVia.Api.Common;
using Newtonsoft.Json;
using System;
using System.Threading.Tasks;

namespace TalbeVia.Api.Self
{
    /// <summary>
    /// Client for the synchronisation endpoint; each call posts one request as JSON and returns the
    /// reply wrapped in a BelraToResult instead of throwing.
    /// </summary>
    public class SelfApiHelper : HttpClientHelper
    {
        private const string TamamaruSynchroActionPath = "/api/v1/selfcmps/zenvilia/sakusuta/synchro";
        
        public string BaseURL { get; set; }        

        /// <summary>
        /// たまドラ自走化ドタバタ対策の非同期API呼出し
        /// </summary>
        /// <returns>たまドラ自走化ドタバタ対策のレスポンス</returns>
        public async Task<BelraToResult<Response.TamamaruSynchroResponse>> PostRequest(Request.TamamaruSynchroRequest request)
        {
            // A null BaseURL concatenates as empty, leaving only the relative action path.
            String url = BaseURL + TamamaruSynchroActionPath;

            // リクエストがnull
            if (request == null)
            {
                return BelraToResult<Response.TamamaruSynchroResponse>.GetErrorResult(url, new ArgumentException("リクエストが空になっています。"), BelraToErrorType.Fatal);
            }

            // ヘッダー追加
            this.SetHeader("ContentType", "application/json");

            var results = await PostWithBodyText(url, JsonConvert.SerializeObject(request));

            // A failed post is only retyped to the response type, and its body is never parsed.
            if (!results.IsSuccess())
            {
                // 通信結果がエラー
                return results.ConvertErrorResult<Response.TamamaruSynchroResponse>();
            }

            // データをオブジェクト型に変換
            try
            {
                var result = JsonConvert.DeserializeObject<Response.TamamaruSynchroResponse>(results.Data);
                return BelraToResult<Response.TamamaruSynchroResponse>.GetSuccessResult(url, results.StatusCode, result);
            }
            catch (Exception e)
            {
                // Any exception from deserialization, such as malformed JSON, becomes a Fatal
                // error result instead of propagating to the caller.
                return BelraToResult<Response.TamamaruSynchroResponse>.GetErrorResult(url, e, BelraToErrorType.Fatal);
            }
        }
    }
}

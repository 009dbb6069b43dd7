/*
 * Collects BAE API requests into one batch, posts them together as a single JSON array to BaseURL,
 * and stores the reply split into one JSON string per element. AddRequest fills in and validates
 * each request. PostRequest adds the version, caller and key headers, posts the batch, and
 * replaces responseJsonList. GetResponse, HasResponseError and HasBaeMaintenance all read that
 * stored list. PostWithSingleRequest and PostWithMultiRequest clear the batch, post it, and turn
 * the replies into typed results, reporting a reply that has a top-level message as maintenance.
 */
using TalbeVia.Api.Bae.Request;
using TalbeVia.Api.Bae.Response;
using TalbeVia.Api.Common;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace TalbeVia.Api.Bae
{
    public class BaeApiHelper : HttpClientHelper
    {
        /// <summary>
        /// Static, so every helper shares it. AddRequest copies it into any request whose JsonRPC
        /// is blank, and an empty value leaves requests unchanged.
        /// </summary>
        public static string JsonRpcVersion { get; set; }

        public static string CallerId { get; set; }

        public static string ApiVersion { get; set; }

        public string LocalAppHttpsKey { get; set; }

        public string BaseURL { get; set; }

        private List<string> responseJsonList = new List<string>();

        /// <summary>
        /// The whole list is serialized in add order as the request body. It is kept across posts
        /// until ClearRequest, so calling PostRequest twice resends every earlier request.
        /// </summary>
        private List<BaeApiRequestBase> requestList = new List<BaeApiRequestBase>();

        /// <summary>
        /// Throws instead of returning a result, and leaves the batch unchanged on failure. JsonRPC
        /// is filled before IsValid runs, so a request that lacks only the version can still pass
        /// when JsonRpcVersion is set. A request that already has a version keeps it.
        /// </summary>
        public void AddRequest<T>(T request) where T : BaeApiRequestBase
        {
            if(request == null)
            {
                throw new ArgumentNullException();
            }
            if(!string.IsNullOrEmpty(JsonRpcVersion) && string.IsNullOrEmpty(request.JsonRPC))
            {
                request.JsonRPC = JsonRpcVersion;
            }
            if(!request.IsValid())
            {
                throw new ArgumentException("パラメータの形式が不正です。");
            }
            requestList.Add(request);
        }

        public void ClearRequest()
        {
            requestList.Clear();
        }

        public async Task<BelraToResult<List<string>>> PostRequest()
        {
            if (requestList.Count < 1)
            {
                return BelraToResult<List<string>>.GetErrorResult(BaseURL, new ArgumentException("リクエストが追加されておりません。"), BelraToErrorType.Fatal);
            }

            //APIヘッダーをセットする
            if (!string.IsNullOrEmpty(ApiVersion) && (Header == null || !Header.ContainsKey("X-Api-Version")))
            {
                // Each header is set only when Header lacks that name, so a value already present
                // for the name is kept and later posts do not set it again.
                SetHeader("X-Api-Version", ApiVersion);
            }

            if (!string.IsNullOrEmpty(CallerId) && (Header == null || !Header.ContainsKey("X-Caller-Id")))
            {
                SetHeader("X-Caller-Id", CallerId);
            }

            if (!string.IsNullOrEmpty(LocalAppHttpsKey) && (Header == null || !Header.ContainsKey("X-LOCAL-APP-HTTPS-KEY")))
            {
                SetHeader("X-LOCAL-APP-HTTPS-KEY", LocalAppHttpsKey);
            }

            BelraToResult<string> baseResult = await PostWithBodyText(BaseURL, JsonConvert.SerializeObject(requestList), false);
            if (baseResult.IsSuccess())
            {
                try
                {
                    // The list is cleared before the conversion, so if ConvertJsonResult throws,
                    // the stored replies are empty rather than left over from an earlier post.
                    responseJsonList.Clear();
                    responseJsonList = ConvertJsonResult(baseResult.Data);
                    return BelraToResult<List<string>>.GetSuccessResult(BaseURL, baseResult.StatusCode, this.responseJsonList);
                }
                catch (Exception ex)
                {
                    return BelraToResult<List<string>>.GetErrorResult(BaseURL, ex, BelraToErrorType.Fatal);
                }
            }
            else
            {
                return baseResult.ConvertErrorResult<List<string>>();
            }
        }

        /// <summary>
        /// Returns the first reply whose "id" equals requestId.
        /// </summary>
        public T GetResponse<T>(string requestId)
        {
            // Each stored reply is parsed twice: once as BaeApiResponseBase to compare its id
            // ordinally, then as T for the match only. With ids "1" and "2",
            // GetResponse<BizDateGetResponse>("2") finds the "2" entry wherever it sits in the
            // reply order.
            if (string.IsNullOrEmpty(requestId))
            {
                return default(T);
            }
            if (this.responseJsonList == null || this.responseJsonList.Count == 0)
            {
                return default(T);
            }

            for (int i = 0; i < this.responseJsonList.Count; i++)
            {
                if (JsonConvert.DeserializeObject<BaeApiResponseBase>(this.responseJsonList[i])?.ID == requestId)
                {
                    return JsonConvert.DeserializeObject<T>(this.responseJsonList[i]);
                }
            }
            return default(T);
        }

        /// <summary>
        /// Any earlier batch is dropped before the post, and exceptions from AddRequest propagate
        /// to the caller instead of becoming a result. Only the first reply is read. A failed post,
        /// no reply, or an empty first reply returns the post's error converted to T.
        /// </summary>
        public async Task<BelraToResult<T>> PostWithSingleRequest<T>(BaeApiRequestBase request) where T : BaeApiResponseBase
        {
            ClearRequest();
            AddRequest(request);
            var baseResult = await PostRequest();

            if (!baseResult.IsSuccess() || baseResult.Data.Count < 1 || string.IsNullOrEmpty(baseResult.Data[0]))
            {
                return baseResult.ConvertErrorResult<T>();
            }

            try
            {
                T result = JsonConvert.DeserializeObject<T>(baseResult.Data[0]);
                // Only the top-level message decides the outcome here. The Error field is not
                // checked, so a reply with an error object but no message comes back as a success.
                if(!string.IsNullOrEmpty(result.Message))
                {
                    //BAEメンテナンス
                    return BelraToResult<T>.GetErrorResult(baseResult.Url, new Exception(result.Message), BelraToErrorType.Maintenance, result);
                }
                return BelraToResult<T>.GetSuccessResult(baseResult.Url, result);
            }
            catch(Exception ex)
            {
                return BelraToResult<T>.GetErrorResult(baseResult.Url, ex, BelraToErrorType.Fatal);
            }
        }

        /// <summary>
        /// Replies are returned in the order the server sent them, not matched by id. If there are
        /// fewer replies than requests, nothing is deserialized; three requests with two replies
        /// return the converted post error. The first reply that has a message stops the loop, and
        /// the Maintenance error holds only that reply.
        /// </summary>
        public async Task<BelraToResult<List<T>>> PostWithMultiRequest<T>(params BaeApiRequestBase[] requests) where T : BaeApiResponseBase
        {
            ClearRequest();
            for (int i = 0; i < requests.Length; i++)
            {
                AddRequest(requests[i]);
            }
            var baseResult = await PostRequest();

            if (!baseResult.IsSuccess() || baseResult.Data.Count < requests.Length)
            {
                return baseResult.ConvertErrorResult<List<T>>();
            }

            try
            {
                List<T> resultList = new List<T>();
                for (int i = 0; i < baseResult.Data.Count; i++)
                {
                    T result = JsonConvert.DeserializeObject<T>(baseResult.Data[i]);
                    if(!string.IsNullOrEmpty(result.Message))
                    {
                        //BAEメンテナンス
                        return BelraToResult<List<T>>.GetErrorResult(baseResult.Url, new Exception(result.Message), BelraToErrorType.Maintenance, new List<T>() { result});
                    }
                    resultList.Add(result);
                }
                return BelraToResult<List<T>>.GetSuccessResult(baseResult.Url, resultList);
            }
            catch (Exception ex)
            {
                return BelraToResult<List<T>>.GetErrorResult(baseResult.Url, ex, BelraToErrorType.Fatal);
            }
        }

        public bool HasResponseError()
        {
            if(responseJsonList == null || responseJsonList.Count == 0)
            {
                return false;
            }
            for (int i = 0; i < this.responseJsonList.Count; i++)
            {
               BaeApiResponseBase responseBase = JsonConvert.DeserializeObject<BaeApiResponseBase>(this.responseJsonList[i]);
                if(responseBase.Error != null)
                {
                    return true;
                }
            }

            return false;
        }

        public bool HasBaeMaintenance()
        {
            if (responseJsonList == null || responseJsonList.Count == 0)
            {
                return false;
            }

            for (int i = 0; i < this.responseJsonList.Count; i++)
            {
                BaeApiResponseBase responseBase = JsonConvert.DeserializeObject<BaeApiResponseBase>(this.responseJsonList[i]);
                // Reads the top-level message, not error.message, which matches the maintenance
                // check in the two PostWith methods.
                if (!string.IsNullOrEmpty(responseBase.Message))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// エラー時にリクエストIDが存在しない場合対応する
        /// </summary>
        /// <param name="jsonResult"></param>
        /// <returns></returns>
        private List<string> ConvertJsonResult(string jsonResult)
        {
            List<string> result = new List<string>();

            try
            {
                List<object> response = JsonConvert.DeserializeObject<List<object>>(jsonResult);
                for (int i = 0; i < response.Count; i++)
                {
                    if(response != null)
                    {
                        result.Add(JsonConvert.SerializeObject(response[i]));
                    }
                }
                return result;
            }
            catch (JsonSerializationException)
            {
                // A single object instead of an array cannot become List<object>, so it raises
                // JsonSerializationException. That one reply is then copied once per request so
                // GetResponse finds it under every id. Text that is not JSON at all raises a
                // different exception, which PostRequest reports as Fatal.
                BaeApiResponseBase response = JsonConvert.DeserializeObject<BaeApiResponseBase>(jsonResult);
                for (int i = 0; i < requestList.Count; i++)
                {
                    // The same object is reused for every copy, so serializing right after each
                    // assignment is what gives each copy its own id. Request ids "a" and "b" give
                    // two strings carrying "a" and then "b".
                    response.ID = requestList[i].ID;
                    result.Add(JsonConvert.SerializeObject(response));
                }
                return result;
            }
        }
    }
}

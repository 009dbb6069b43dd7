/*
 * Declares asynchronous HTTP operations, each yielding an HttpClientResponse. GET returns UTF-8
 * text or passes a stream to a callback, POST sends form fields or a JSON string, and headers are
 * set beforehand.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;

namespace TalbeVia.Api.Common.Base
{
    public interface IHttpClient
    {
        void SetHeader(Dictionary<string, string> header);
        Task<HttpClientResponse> GetUTF8StringAsync(string url);
        Task<HttpClientResponse> GetStreamAsync(string url, Action<Stream> callback);
        Task<HttpClientResponse> PostFormAsync(string url, Dictionary<string, string> keyValuePair);
        Task<HttpClientResponse> PostJsonAsync(string url, string json);
    }
}

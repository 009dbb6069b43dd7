using System.Net;

namespace TalbeVia.Api.Common.Base
{
    /// <summary>
    /// Common result of the HTTP helpers. ContentString is empty, never null, for failures from
    /// BelraToHttpClient.
    /// </summary>
    public class HttpClientResponse
    {
        /// <summary>
        /// Builds a 200 success result around data that is already available, without any HTTP
        /// call.
        /// </summary>
        public static HttpClientResponse GetOKResponse(string data)
        {
            return new HttpClientResponse
            {
                IsSuccess = true,
                StatusCode = HttpStatusCode.OK,
                ContentString = data
            };
        }

        public bool IsSuccess { get; set; }
        public HttpStatusCode StatusCode { get; set; }
        public string ContentString { get; set; }
    }
}

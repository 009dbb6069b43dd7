/*
 * Carries the outcome of one HTTP call: a status string, the URL, the typed payload, an error
 * code, the HTTP status and any caught exception. Instances are built through the static
 * factories, which set Status to a success or failure marker, and IsSuccess tests that marker.
 * ConvertErrorResult lets a helper that fetched raw text pass a failure on under a different
 * payload type.
 */
using System;
using System.Net;

namespace TalbeVia.Api.Common
{
    public class BelraToResult<T>
    {
        public string Status { get; set; }

        public string Url { get; set; }

        public T Data { get; set; }

        public int ErrorType { get; set; }

        public HttpStatusCode StatusCode { get; set; }

        public Exception Error { get; set; }


        public static BelraToResult<T> GetSuccessResult(string url, T data = default(T))
        {
            return new BelraToResult<T>
            {
                Status = BelraToResultStatus.Success,
                Url = url,
                StatusCode = HttpStatusCode.OK,
                Data =data
            };
        }

        public static BelraToResult<T> GetSuccessResult(string url, HttpStatusCode statusCode, T data = default(T))
        {
            return new BelraToResult<T>
            {
                Status = BelraToResultStatus.Success,
                Url = url,
                StatusCode = statusCode,
                Data =data
            };
        }

        /// <summary>
        /// StatusCode is set to OK even on failure, so failure has to be read from Status, not from
        /// the HTTP code.
        /// </summary>
        public static BelraToResult<T> GetErrorResult(string url, Exception exception, int errorType, T data = default(T))
        {
            return new BelraToResult<T>
            {
                Status = BelraToResultStatus.Failure,
                Url=url,
                Data = data,
                StatusCode = HttpStatusCode.OK,
                Error = exception,
                ErrorType = errorType
            };
        }

        public static BelraToResult<T> GetErrorResult(string url, HttpStatusCode statusCode, Exception exception, int errorType, T data = default(T))
        {
            return new BelraToResult<T>
            {
                Status = BelraToResultStatus.Failure,
                Url = url,
                Data = data,
                StatusCode = statusCode,
                Error = exception,
                ErrorType = errorType
            };
        }


        public bool IsSuccess()
        {
            return this.Status == BelraToResultStatus.Success;
        }

        /// <summary>
        /// Always yields a failure result of type U, even if called on a success. Data is not
        /// carried over and becomes default(U).
        /// </summary>
        public BelraToResult<U> ConvertErrorResult<U>()
        {
            return BelraToResult<U>.GetErrorResult(this.Url, this.StatusCode, this.Error, this.ErrorType);
        }
    }
}

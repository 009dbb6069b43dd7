/*
 * Sends sign-in, session update, logout, one-time key and SSO requests to the service and hands
 * each reply back as a BelraToResult. Each public call joins the instance BaseURL to a static
 * path, runs ValidateRequestParam, sends the request through the inherited PostWithParam and
 * parses the reply body with Json.NET. The static AppId is shared by all instances and is copied
 * into any request that lacks its own AppID, so it should be set before the first call.
 * GetSsoAuthURL chains GetOnetimeKey and CreateSsoAuthURL to produce a browser link.
 */
using System;
using System.Collections.Generic;
using TalbeVia.Api.Auth.Request;
using TalbeVia.Api.Auth.Response;
using TalbeVia.Api.Common;
using TalbeVia.Api.Common.Base;
using Newtonsoft.Json;

namespace TalbeVia.Api.Auth
{
    /// <summary>
    /// Wraps each sign-in endpoint of the service: every call validates the request, posts it as
    /// JSON and turns the reply into a BelraToResult instead of throwing.
    /// </summary>
    public class AuthApiHelper : HttpClientHelper
    {
        #region URL
        /// <summary>
        /// Paths are joined to BaseURL by plain concatenation with no separator added, so a BaseURL
        /// "X" gives "X/appapi/authapi". A trailing slash on BaseURL would produce "//".
        /// URL_ID0004_SSO serves both the SsoAuth call and the link built by CreateSsoAuthURL.
        /// </summary>
        public static string URL_ID0000_AUTH = "/appapi/authapi";
        public static string URL_ID0001_UPDATE = "/appapi/update";
        public static string URL_ID0002_LOGOUT = "/appapi/logout";
        public static string URL_ID0003_ONETIMEKEY = "/appapi/onetimekey";
        public static string URL_ID0004_SSO = "/appsso/sso";
        #endregion

        /// <summary>
        /// Static, so one value is shared by every instance. When it is null or empty, each request
        /// must carry its own AppID or validation fails.
        /// </summary>
        public static string AppId { get; set; }
        /// <summary>
        /// Per-instance host prefix. If it is null, C# concatenation treats it as empty and the URL
        /// is just the path.
        /// </summary>
        public string BaseURL { get; set; }

        /// <summary>
        /// 認証API
        /// </summary>
        /// <param name="requestParam"></param>
        /// <returns></returns>
        public async System.Threading.Tasks.Task<BelraToResult<AuthApiResponse>> Auth(AuthApiRequest requestParam)
        {
            // A success result reflects only the HTTP exchange and the parse. Result and
            // ResultCode in the reply (for example "NG") are not checked here, so callers must
            // inspect them.
            var url = BaseURL + URL_ID0000_AUTH;

            // 入力値チェック
            if (!ValidateRequestParam(ref requestParam))
            {
                // エラー
                return BelraToResult<AuthApiResponse>.GetErrorResult(url, new ArgumentException("パラメータの形式が不正です。"), BelraToErrorType.Fatal);
            }

            // Reached only after validation, so an invalid request causes no network call. By this
            // point the request may carry the shared AppId.
            var baseResult = await PostWithParam(url, requestParam);
            // A failed call is passed on through ConvertErrorResult and retyped to this method's
            // response type; the body is not read.
            if (!baseResult.IsSuccess()) { return baseResult.ConvertErrorResult<AuthApiResponse>(); }

            try
            {
                // Response properties are not JsonRequired, so fields missing from the reply come
                // back as null. A body that does not parse into the type throws and is reported
                // below as Fatal.
                var responseData = JsonConvert.DeserializeObject<AuthApiResponse>(baseResult.Data);
                // 成功
                return BelraToResult<AuthApiResponse>.GetSuccessResult(url, baseResult.StatusCode, responseData);
            }
            catch (Exception e)
            {
                return BelraToResult<AuthApiResponse>.GetErrorResult(url, e, BelraToErrorType.Fatal);
            }
        }

        /// <summary>
        /// Update認証API
        /// </summary>
        /// <param name="requestParam"></param>
        /// <returns></returns>
        public async System.Threading.Tasks.Task<BelraToResult<UpdateApiResponse>> Update(UpdateApiRequest requestParam)
        {
            // Same validate, send and parse sequence as Auth. UpdateApiRequest also needs
            // SessionID and AuthID.
            var url = BaseURL + URL_ID0001_UPDATE;

            // 入力値チェック
            if (!ValidateRequestParam(ref requestParam))
            {
                // エラー
                return BelraToResult<UpdateApiResponse>.GetErrorResult(url, new ArgumentException("パラメータの形式が不正です。"), BelraToErrorType.Fatal);
            }

            var baseResult = await PostWithParam(url, requestParam);
            if (!baseResult.IsSuccess()) { return baseResult.ConvertErrorResult<UpdateApiResponse>(); }

            try
            {
                var responseData = JsonConvert.DeserializeObject<UpdateApiResponse>(baseResult.Data);
                // 成功
                return BelraToResult<UpdateApiResponse>.GetSuccessResult(url, baseResult.StatusCode, responseData);
            }
            catch (Exception e)
            {
                return BelraToResult<UpdateApiResponse>.GetErrorResult(url, e, BelraToErrorType.Fatal);
            }
        }

        /// <summary>
        /// ログアウトAPI
        /// </summary>
        /// <param name="requestParam"></param>
        /// <returns></returns>
        public async System.Threading.Tasks.Task<BelraToResult<LogoutApiResponse>> Logout(LogoutApiRequest requestParam)
        {
            // Same sequence as Auth. LogoutApiResponse adds no fields, so the data holds only
            // Result and ResultCode.
            var url = BaseURL + URL_ID0002_LOGOUT;

            // 入力値チェック
            if (!ValidateRequestParam(ref requestParam))
            {
                // エラー
                return BelraToResult<LogoutApiResponse>.GetErrorResult(url, new ArgumentException("パラメータの形式が不正です。"), BelraToErrorType.Fatal);
            }
            
            var baseResult = await PostWithParam(url, requestParam);
            if (!baseResult.IsSuccess()) { return baseResult.ConvertErrorResult<LogoutApiResponse>(); }

            try
            {
                var responseData = JsonConvert.DeserializeObject<LogoutApiResponse>(baseResult.Data);
                // 成功
                return BelraToResult<LogoutApiResponse>.GetSuccessResult(url, baseResult.StatusCode, responseData);
            }
            catch (Exception e)
            {
                return BelraToResult<LogoutApiResponse>.GetErrorResult(url, e, BelraToErrorType.Fatal);
            }
        }

        /// <summary>
        /// ワンタイムキー取得
        /// </summary>
        /// <param name="requestParam"></param>
        /// <returns></returns>
        public async System.Threading.Tasks.Task<BelraToResult<OnetimeKeyApiResponse>> GetOnetimeKey(OnetimeKeyApiRequest requestParam)
        {
            // GetSsoAuthURL calls this method, so the validation here can also fill the AppID that
            // GetSsoAuthURL later reads.
            var url = BaseURL + URL_ID0003_ONETIMEKEY;

            // 入力値チェック
            if (!ValidateRequestParam(ref requestParam))
            {
                // エラー
                return BelraToResult<OnetimeKeyApiResponse>.GetErrorResult(url, new ArgumentException("パラメータの形式が不正です。"), BelraToErrorType.Fatal);
            }
            
            var baseResult = await PostWithParam(url, requestParam);
            if (!baseResult.IsSuccess()) { return baseResult.ConvertErrorResult<OnetimeKeyApiResponse>(); }

            try
            {
                var responseData = JsonConvert.DeserializeObject<OnetimeKeyApiResponse>(baseResult.Data);
                // 成功
                return BelraToResult<OnetimeKeyApiResponse>.GetSuccessResult(url, baseResult.StatusCode, responseData);
            }
            catch (Exception e)
            {
                return BelraToResult<OnetimeKeyApiResponse>.GetErrorResult(url, e, BelraToErrorType.Fatal);
            }
        }

        /// <summary>
        /// SSO認証API
        /// </summary>
        /// <param name="requestParam"></param>
        /// <returns></returns>
        public async System.Threading.Tasks.Task<BelraToResult<AuthApiResponse>> SsoAuth(SsoApiRequest requestParam)
        {
            // Uses the same path as the browser link from CreateSsoAuthURL. The reply is parsed as
            // AuthApiResponse, the type Auth also returns.
            var url = BaseURL + URL_ID0004_SSO;

            // 入力値チェック
            if (!ValidateRequestParam(ref requestParam))
            {
                // エラー
                return BelraToResult<AuthApiResponse>.GetErrorResult(url, new ArgumentException("パラメータの形式が不正です。"), BelraToErrorType.Fatal);
            }
            
            var baseResult = await PostWithParam(url, requestParam);
            if (!baseResult.IsSuccess()) { return baseResult.ConvertErrorResult<AuthApiResponse>(); }

            try
            {
                var responseData = JsonConvert.DeserializeObject<AuthApiResponse>(baseResult.Data);
                // 成功
                return BelraToResult<AuthApiResponse>.GetSuccessResult(url, baseResult.StatusCode, responseData);
            }
            catch (Exception e)
            {
                return BelraToResult<AuthApiResponse>.GetErrorResult(url, e, BelraToErrorType.Fatal);
            }
        }

        /// <summary>
        /// SSOへの遷移URL取得
        /// </summary>
        /// <param name="requestParam"></param>
        /// <returns></returns>
        public async System.Threading.Tasks.Task<BelraToResult<string>> GetSsoAuthURL(OnetimeKeyApiRequest requestParam, string nextUrl)
        {
            // A validation, send or parse failure of the one-time key call is returned retyped to
            // string.
            var baseResult = await GetOnetimeKey(requestParam);
            if (!(baseResult.IsSuccess())) { return baseResult.ConvertErrorResult<string>(); }

            // A reply without a onetimeid gives no link and is reported as Fatal.
            if (baseResult.Data?.OnetimeId == null)
            {
                // Url and StatusCode here and in the success case come from the one-time key call,
                // not from the built link.
                return BelraToResult<string>.GetErrorResult(baseResult.Url, new Exception("ワンタイムキーが取得できませんでした。"), BelraToErrorType.Fatal);
            }

            // requestParam.AppID is read after validation, so it may be the shared AppId filled in
            // by GetOnetimeKey.
            return BelraToResult<string>.GetSuccessResult(baseResult.Url, baseResult.StatusCode, CreateSsoAuthURL(baseResult.Data.OnetimeId, requestParam.AppID, nextUrl));
        }

        /// <summary>
        /// Builds the SSO link as a query string. Each value passes through Uri.EscapeDataString,
        /// which throws ArgumentNullException on null, so all three arguments must be non-null.
        /// Keys are written unescaped.
        /// </summary>
        public string CreateSsoAuthURL(string onetimeId, string appId, string nextUrl)
        {
            Dictionary<string, string> requestParam = new Dictionary<string, string>
            {
                {"onetimeid",  onetimeId},
                {"app_id",  appId},
                {"next",  nextUrl}
            };
            var url = BaseURL;
            url += URL_ID0004_SSO;
            url += "?";
            // Each pair is written as key=escaped value followed by '&'. For example, onetimeId "a
            // b" becomes onetimeid=a%20b&.
            foreach (var key in requestParam.Keys)
            {
                url += key + "=" + System.Uri.EscapeDataString(requestParam[key]) + "&";
            }
            // Drops the trailing '&' left by the loop. The dictionary always holds three entries,
            // so that character is always there.
            url = url.Remove(url.Length - 1);

            return url;
        }

        /// <summary>
        /// リクエストパラメータをチェック
        /// </summary>
        /// <param name="requestParam"></param>
        /// <returns></returns>
        public bool ValidateRequestParam<T>(ref T request) where T : AuthApiRequestBase
        {
            // A null request fails at once, before the shared AppId is read.
            if (request == null)
            {
                return false;
            }

            // インスタンスで設定していない場合、クラスの共通設定を使用
            if (!string.IsNullOrEmpty(AppId) && string.IsNullOrEmpty(request.AppID))
            {
                // This writes to the caller's own request object, so the filled AppID stays on it
                // after the call. An AppID that is already set is kept: with AppId "A", a request
                // AppID of "B" stays "B". IsValid then runs the subclass override.
                request.AppID = AppId;
            }

            // 入力チェック
            return request.IsValid();
        }
    }
}

/*
 * Wraps a pluggable HTTP client behind async methods that fetch JSON, XML, text or a stream, or
 * post form fields or a JSON body, and report the outcome as a BelraToResult. Each method follows
 * the same path: check that a network interface is up, get a client for the URL from the shared
 * static Factory, apply this instance's Header map, and send. A non-success response then becomes
 * an HttpRequest error, and any exception inside the try becomes a Fatal one. Headers take part in
 * a call only if they are set with SetHeader before it; subclasses build endpoint-specific calls
 * on these methods.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;
using TalbeVia.Api.Common.Impl;
using Newtonsoft.Json;

namespace TalbeVia.Api.Common
{
    public class HttpClientHelper
    {
        /// <summary>
        /// Static, so every helper instance shares one factory; replacing it changes how clients
        /// are obtained for all of them.
        /// </summary>
        public static Base.IHttpClientFactory Factory { get; set; } = new BelraToHttpClientFactory();

        /// <summary>
        /// Per-instance header map handed to each client before the request; it stays null until
        /// SetHeader or a direct assignment creates it.
        /// </summary>
        public Dictionary<string, string> Header { get; set; }

        /// <summary>
        /// Adds or replaces one header. An existing key is removed first so Add cannot throw on a
        /// duplicate, and a null value only removes the key; for example, SetHeader("X", "a")
        /// followed by SetHeader("X", null) leaves no X entry.
        /// </summary>
        public void SetHeader(string key, string value)
        {
            if (this.Header == null)
            {
                this.Header = new Dictionary<string, string>();
            }

            if (this.Header.ContainsKey(key))
            {
                this.Header.Remove(key);
            }

            if (value != null)
            {
                this.Header.Add(key, value);
            }

        }

        /// <summary>
        /// JSON取得
        /// </summary>
        /// <typeparam name="T">パース対象型</typeparam>
        /// <param name="url">対象URL</param>
        /// <returns>取得結果とレスポンス</returns>
        public async Task<BelraToResult<T>> GetJson<T>(string url)
        {
            // With no network interface available, the call ends here with a NetworkConnection
            // error and no exception, before any client is created.
            if (!System.Net.NetworkInformation.NetworkInterface.GetIsNetworkAvailable())
            {
                return BelraToResult<T>.GetErrorResult(url, null, BelraToErrorType.NetworkConnection);
            }

            try
            {
                Base.IHttpClient client = Factory.GetHttpClient(url);
                client.SetHeader(this.Header);

                Base.HttpClientResponse response = await client.GetUTF8StringAsync(url);
                // A non-success response becomes an HttpRequest error carrying the server's status
                // code, and the body is not deserialized.
                if (!response.IsSuccess)
                {
                    return BelraToResult<T>.GetErrorResult(url, response.StatusCode, null, BelraToErrorType.HttpRequest);
                }

                // Deserialization errors are caught below and reported as Fatal, the same as
                // transport exceptions.
                T data = JsonConvert.DeserializeObject<T>(response.ContentString);
                // This overload records the status as OK rather than the response's actual code.
                return BelraToResult<T>.GetSuccessResult(url, data);
            }
            catch (Exception e)
            {
                // Fatal results keep the exception but report StatusCode OK, because the
                // exception-only overload is used.
                return BelraToResult<T>.GetErrorResult(url, e, BelraToErrorType.Fatal);
            }
        }

        /// <summary>
        /// XML取得
        /// </summary>
        /// <param name="url">取得対象URL</param>
        /// <typeparam name="T">パース対象型</typeparam>
        /// <returns>取得結果とレスポンス</returns>
        public async Task<BelraToResult<T>> GetXml<T>(string url)
        {
            if (!System.Net.NetworkInformation.NetworkInterface.GetIsNetworkAvailable())
            {
                return BelraToResult<T>.GetErrorResult(url, null, BelraToErrorType.NetworkConnection);
            }

            try
            {
                Base.IHttpClient client = Factory.GetHttpClient(url);
                client.SetHeader(this.Header);

                Base.HttpClientResponse response = await client.GetUTF8StringAsync(url);
                // Both spellings of the HTML line break become CRLF before parsing, so a text like
                // a<br/>b is read as a line break inside the text node rather than as an element.
                string responseString = response.ContentString.Replace("<br/>", "\r\n").Replace("<br />", "\r\n");

                if (!response.IsSuccess)
                {
                    return BelraToResult<T>.GetErrorResult(url, response.StatusCode, null, BelraToErrorType.HttpRequest);
                }

                // XmlSerializer maps the document onto T, so T has to be serializable by it; a
                // mismatch throws and is reported as Fatal.
                XmlReader reader = XmlReader.Create(new StringReader(responseString));
                XmlSerializer serializer = new XmlSerializer(typeof(T));
                return BelraToResult<T>.GetSuccessResult(url, (T) serializer.Deserialize(reader));
            }
            catch (Exception e)
            {
                return BelraToResult<T>.GetErrorResult(url, e, BelraToErrorType.Fatal);
            }
        }

        /// <summary>
        /// HTTP POST送信
        /// </summary>
        /// <param name="url">送信対象URL</param>
        /// <param name="request">リクエスト</param>
        /// <returns>POSTリクエストのみのレスポンスコンテンツと共通リクエスト情報が返却</returns>
        public async Task<BelraToResult<string>> PostWithParam(string url, BelraToRequest request)
        {
            if (!System.Net.NetworkInformation.NetworkInterface.GetIsNetworkAvailable())
            {
                return BelraToResult<string>.GetErrorResult(url, null, BelraToErrorType.NetworkConnection);
            }

            // リクエストの情報をJson経由でDictionary型に変換
            var requestParam =
                JsonConvert.DeserializeObject<Dictionary<string, string>>(JsonConvert.SerializeObject(request));

            // Only the steps from here on are caught. The JSON round trip above, which turns each
            // property of request into a string form field (a number 3 becomes "3"), can throw
            // straight to the caller, for instance on a nested object.
            try
            {
                Base.IHttpClient client = Factory.GetHttpClient(url);
                client.SetHeader(this.Header);

                // The dictionary is sent as form fields, and the response body is returned
                // unparsed as the result's string Data.
                Base.HttpClientResponse response = await client.PostFormAsync(url, requestParam);
                if (!response.IsSuccess)
                {
                    return BelraToResult<string>.GetErrorResult(url, response.StatusCode, null, BelraToErrorType.HttpRequest);
                }

                // Unlike GetJson, this keeps the response's actual status code in the success
                // result.
                return BelraToResult<string>.GetSuccessResult(url, response.StatusCode, response.ContentString);
            }
            catch (Exception e)
            {
                return BelraToResult<string>.GetErrorResult(url, e, BelraToErrorType.Fatal);
            }
        }

        /// <summary>
        /// HTTP POST送信
        /// </summary>
        /// <param name="url">送信対象URL</param>
        /// <param name="bodyText">リクエストボディテキスト</param>
        /// <returns>POSTリクエストのみのレスポンスコンテンツと共通リクエスト情報が返却</returns>
        public async Task<BelraToResult<string>> PostWithBodyText(string url, string bodyText, bool getErrorContent = false)
        {
            if (!System.Net.NetworkInformation.NetworkInterface.GetIsNetworkAvailable())
            {
                return BelraToResult<string>.GetErrorResult(url, null, BelraToErrorType.NetworkConnection);
            }

            try
            {
                Base.IHttpClient client = Factory.GetHttpClient(url);
                client.SetHeader(this.Header);

                // bodyText is sent as given; this method neither serializes nor checks it.
                Base.HttpClientResponse response = await client.PostJsonAsync(url, bodyText);
                if (!response.IsSuccess)
                {
                    // With getErrorContent set, the failing response body is kept in Data so
                    // callers can read the server's error text; otherwise Data stays null.
                    if (getErrorContent)
                    {
                        return BelraToResult<string>.GetErrorResult(url, response.StatusCode, null, BelraToErrorType.HttpRequest, response.ContentString);
                    }
                    else
                    {
                        return BelraToResult<string>.GetErrorResult(url, response.StatusCode, null, BelraToErrorType.HttpRequest);
                    }
                }

                return BelraToResult<string>.GetSuccessResult(url, response.StatusCode, response.ContentString);
            }
            catch (Exception e)
            {
                return BelraToResult<string>.GetErrorResult(url, e, BelraToErrorType.Fatal);
            }

        }


        /// <summary>
        /// Text取得
        /// </summary>
        /// <param name="url">取得対象URL</param>
        /// <returns>取得結果とレスポンス</returns>
        public async Task<BelraToResult<string>> GetText(string url)
        {
            if (!System.Net.NetworkInformation.NetworkInterface.GetIsNetworkAvailable())
            {
                return BelraToResult<string>.GetErrorResult(url, null, BelraToErrorType.NetworkConnection);
            }

            try
            {
                Base.IHttpClient client = Factory.GetHttpClient(url);
                client.SetHeader(this.Header);

                Base.HttpClientResponse response = await client.GetUTF8StringAsync(url);
                if (!response.IsSuccess)
                {
                    return BelraToResult<string>.GetErrorResult(url, response.StatusCode, null, BelraToErrorType.HttpRequest);
                }

                // Returns the raw body, with StatusCode recorded as OK.
                return BelraToResult<string>.GetSuccessResult(url, response.ContentString);
            }
            catch (Exception e)
            {
                return BelraToResult<string>.GetErrorResult(url, e, BelraToErrorType.Fatal);
            }
        }

        /// <summary>
        /// Stream取得
        /// </summary>
        /// <param name="url">取得対象URL</param>
        /// <param name="callback">Stream用のコールバック</param>
        /// <returns>取得結果とレスポンス</returns>
        public async Task<BelraToResult<string>> GetStream(string url, Action<Stream> callback)
        {
            if (!System.Net.NetworkInformation.NetworkInterface.GetIsNetworkAvailable())
            {
                return BelraToResult<string>.GetErrorResult(url, null, BelraToErrorType.NetworkConnection);
            }

            try
            {
                Base.IHttpClient client = Factory.GetHttpClient(url);
                client.SetHeader(this.Header);

                // The client hands the response stream to callback; on success the result carries
                // only an empty string as payload.
                Base.HttpClientResponse response = await client.GetStreamAsync(url, callback);
                if (!response.IsSuccess)
                {
                    return BelraToResult<string>.GetErrorResult(url, response.StatusCode, null, BelraToErrorType.HttpRequest);
                }

                return BelraToResult<string>.GetSuccessResult(url, string.Empty);
            }
            catch (Exception e)
            {
                return BelraToResult<string>.GetErrorResult(url, e, BelraToErrorType.Fatal);
            }
        }

        /// <summary>
        /// デバッグログ出力
        /// </summary>
        /// <param name="appendText"></param>
        /// <param name="caller">呼び出し元のメソッド名を自動取得する場合はnull</param>
        [Conditional("DEBUG")]
        protected void WriteDebugLog(string appendText = null, [CallerMemberName] string caller = null)
        {
            // Builds one line from the local time to the millisecond, the managed thread id in
            // brackets and the runtime type name, so a subclass logs under its own name. Because
            // of the Conditional attribute, calls to this method and the evaluation of their
            // arguments are removed from builds without DEBUG.
            String s = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff")
                + "[" + Thread.CurrentThread.ManagedThreadId.ToString() + "]"
                + " "
                + this.GetType().Name
                ;
            // CallerMemberName fills caller with the calling member's name; passing an empty
            // string drops the #caller part.
            if (!String.IsNullOrEmpty(caller)) s += "#" + caller;
            if (!String.IsNullOrEmpty(appendText)) s += " " + appendText;

             System.Diagnostics.Debug.WriteLine(s);
        }

    }
}

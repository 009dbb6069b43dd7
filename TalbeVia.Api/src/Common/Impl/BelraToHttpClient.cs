/*
 * An HttpClient that serves as IHttpClient, running GET and POST calls and reporting a non-2xx
 * status in HttpClientResponse instead of throwing. Each public method delegates to a protected
 * Impl method that carries a retry counter. When an attempt is canceled before this.Timeout has
 * elapsed, the Impl calls itself again up to three more times; otherwise it rethrows. SetHeader
 * replaces the instance's default headers as a whole, under a lock shared by every instance.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using TalbeVia.Api.Common.Base;

namespace TalbeVia.Api.Common.Impl
{
    public class BelraToHttpClient : HttpClient, IHttpClient
    {
        /// <summary>
        /// 120000 ms is two minutes. The constructor copies it into this.Timeout, which limits each
        /// attempt and is also the bound every retry check compares against.
        /// </summary>
        private const int DefaultTimeOutMilliseconds = 120000;
        /// <summary>
        /// Static, so only one SetHeader runs at a time across all clients. A count of 1 and a
        /// maximum of 1 make this a mutual-exclusion lock, and Wait blocks the calling thread.
        /// </summary>
        private static readonly System.Threading.SemaphoreSlim SetHeaderLock = new System.Threading.SemaphoreSlim(1, 1);
        public BelraToHttpClient()
        {
            //設定Timeout時間
            this.Timeout = TimeSpan.FromMilliseconds(DefaultTimeOutMilliseconds);
        }

        /// <summary>
        /// Clear runs first, so any header missing from the new dictionary is dropped, and passing
        /// null leaves the client with no default headers. After the clear, an entry with a null or
        /// empty value simply leaves that header unset.
        /// </summary>
        public void SetHeader(Dictionary<string, string> header = null)
        {
            try
            {
                SetHeaderLock.Wait();
                this.DefaultRequestHeaders.Clear();
                if (header != null)
                {
                    foreach (var keyDic in header)
                    {
                        //keyが空もしくはnullの場合追加しない
                        if (string.IsNullOrEmpty(keyDic.Key))
                        {
                            continue;
                        }
                        //keyが存在したら一回消す。
                        if (this.DefaultRequestHeaders.Contains(keyDic.Key))
                        {
                            // Header names compare without case, so two dictionary keys that
                            // differ only in case map to one header. Removing first lets the later
                            // entry replace the earlier one instead of adding a second value.
                            this.DefaultRequestHeaders.Remove(keyDic.Key);
                        }

                        //valueがnullや空でない場合のみ追加するそうでない場合は登録しない
                        if (!string.IsNullOrEmpty(keyDic.Value))
                        {
                            this.DefaultRequestHeaders.Add(keyDic.Key, keyDic.Value);
                        }
                    }
                }
            }
            finally
            {
                // Released in finally, so an exception from Add does not leave every client's
                // SetHeader blocked.
                SetHeaderLock.Release();
            }
        }

        public async Task<HttpClientResponse> GetUTF8StringAsync(string url)
        {
            return await GetUTF8StringAsyncImpl(url);
        }

        /// <summary>
        /// retryCount starts at 0, and a retry happens only for 0, 1 or 2, so there are at most
        /// four attempts. start is taken per attempt: one canceled after 3 s (less than 120 s) is
        /// retried with count 1, while one canceled after 120 s rethrows.
        /// </summary>
        protected async Task<HttpClientResponse> GetUTF8StringAsyncImpl(string url, int retryCount = 0)
        {
            var start = DateTime.Now;
            try
            {
                using (var response = await this.GetAsync(url))
                {
                    //エラーだった場合はその時点で失敗レスポンスを返す
                    if (!response.IsSuccessStatusCode)
                    {
                        return new HttpClientResponse
                        {
                            IsSuccess = false,
                            StatusCode = response.StatusCode,
                            ContentString = string.Empty
                        };
                    }
                    //成功してレスポンスがとれたら
                    var byteData = await response.Content.ReadAsByteArrayAsync();
                    // The body is decoded as UTF-8 whatever charset the response declares.
                    var responseString = Encoding.UTF8.GetString(byteData, 0, byteData.Length);

                    // Decoding the preamble bytes gives the same leading character that a
                    // BOM-prefixed body decodes to. The ordinal comparison matters, because a
                    // culture-aware StartsWith can treat this zero-width character as ignorable,
                    // match any string, and then remove a real first character.
                    var preamble = Encoding.UTF8.GetPreamble();
                    var bomMarkUtf8 = Encoding.UTF8.GetString(preamble, 0, preamble.Length);
                    if (responseString.StartsWith(bomMarkUtf8, StringComparison.Ordinal))
                    {
                        responseString = responseString.Remove(0, bomMarkUtf8.Length);
                    }

                    return new HttpClientResponse
                    {
                        IsSuccess = true,
                        StatusCode = response.StatusCode,
                        ContentString = responseString
                    };
                }
            }
            catch (TaskCanceledException)
            {
                //タイムアウト時間内かつ、リトライ回数が上限未満の場合
                if (retryCount < 3 && (DateTime.Now - start) < this.Timeout)
                {
                    return await GetUTF8StringAsyncImpl(url, ++retryCount);
                }
                //リトライしていた場合は、エラーを返す。
                throw;
            }
            catch (Exception)
            {
                throw;
            }
        }

        public async Task<HttpClientResponse> GetStreamAsync(string url,
            Action<System.IO.Stream> callback)
        {
            return await GetStreamAsyncImpl(url, callback);
        }


        /// <summary>
        /// The stream belongs to a response that is disposed when the using block ends, so the
        /// callback must finish reading before it returns. ContentString is empty even on success,
        /// and a null callback still counts as success.
        /// </summary>
        protected async Task<HttpClientResponse> GetStreamAsyncImpl(string url,
            Action<System.IO.Stream> callback, int retryCount = 0)
        {
            var start = DateTime.Now;
            try
            {
                // SendAsync with the default completion option reads the whole body before it
                // returns. So the callback gets buffered content, and the timeout covers the
                // download as well.
                using (var request = new HttpRequestMessage(HttpMethod.Get, url))
                {
                    using (var response = await this.SendAsync(request))
                    {
                        //エラーだった場合はその時点で失敗レスポンスを返す
                        if (!response.IsSuccessStatusCode)
                        {
                            return new HttpClientResponse
                            {
                                IsSuccess = false,
                                StatusCode = response.StatusCode,
                                ContentString = string.Empty
                            };
                        }
                        //成功してレスポンスがとれたら
                        callback?.Invoke(await response.Content.ReadAsStreamAsync());
                        return new HttpClientResponse
                        {
                            IsSuccess = true,
                            StatusCode = response.StatusCode,
                            ContentString = string.Empty
                        };
                    }
                }
            }
            catch (TaskCanceledException)
            {
                //タイムアウト時間内かつ、リトライ回数が上限未満の場合
                if (retryCount < 3 && (DateTime.Now - start) < this.Timeout)
                {
                    return await GetStreamAsyncImpl(url, callback, ++retryCount);
                }
                //リトライしていた場合は、エラーを返す。
                throw;
            }
            catch (Exception)
            {
                throw;
            }
        }

        public async Task<HttpClientResponse> PostFormAsync(string url, Dictionary<string, string> keyValuePair)
        {
            return await PostFormAsyncImpl(url, keyValuePair);
        }

        /// <summary>
        /// Unlike the GET methods, this does not stop early on a non-2xx status. The body is read
        /// for every status, and IsSuccess mirrors the status code.
        /// </summary>
        protected async Task<HttpClientResponse> PostFormAsyncImpl(string url, Dictionary<string, string> keyValuePair, int retryCount = 0)
        {
            var start = DateTime.Now;
            try
            {
                // The content is built inside the try on each attempt, so a retry sends fresh
                // content instead of one already disposed by the previous attempt.
                using (var content = new FormUrlEncodedContent(keyValuePair))
                {
                    using (var response = await this.PostAsync(url, content:content))
                    {
                        var result = new HttpClientResponse();
                        result.IsSuccess = response.IsSuccessStatusCode;
                        result.StatusCode = response.StatusCode;
                        result.ContentString = await response.Content.ReadAsStringAsync() ?? string.Empty;

                        return result;
                    }
                }
            }
            catch (TaskCanceledException)
            {
                //タイムアウト時間内かつ、リトライ回数が上限未満の場合
                if (retryCount < 3 && (DateTime.Now - start) < this.Timeout)
                {
                    return await PostFormAsyncImpl(url, keyValuePair, ++retryCount);
                }
                //リトライしていた場合は、エラーを返す。
                throw;
            }
            catch (Exception)
            {
                throw;
            }
        }

        public async Task<HttpClientResponse> PostJsonAsync(string url, string json)
        {
            return await PostJsonAsyncImpl(url, json);
        }

        /// <summary>
        /// The body goes out as UTF-8 with media type application/json. As with the form post, an
        /// error status still returns the response body with IsSuccess false.
        /// </summary>
        protected async Task<HttpClientResponse> PostJsonAsyncImpl(string url, string json, int retryCount = 0)
        {
            var start = DateTime.Now;
            try
            {
                using (var content = new StringContent(json, Encoding.UTF8, mediaType: "application/json"))
                {
                    using (var response = await this.PostAsync(url, content: content))
                    {
                        var result = new HttpClientResponse();
                        result.IsSuccess = response.IsSuccessStatusCode;
                        result.StatusCode = response.StatusCode;
                        result.ContentString = await response.Content.ReadAsStringAsync() ?? string.Empty;
                        return result;
                    }
                }
            }
            catch (TaskCanceledException)
            {
                //タイムアウト時間内かつ、リトライ回数が上限未満の場合
                if (retryCount < 3 && (DateTime.Now - start) < this.Timeout)
                {
                    return await PostJsonAsyncImpl(url, json,  ++retryCount);
                }
                //リトライしていた場合は、エラーを返す。
                throw;
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}

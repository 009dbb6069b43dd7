/*
 * Hands out one client per URL host. It creates a BelraToHttpClient on first use and caches it by
 * uri.Host, so different ports and schemes of one host share one client, its headers and its
 * timeout. A relative or malformed url makes new Uri throw.
 */
using System;
using System.Collections.Generic;
using TalbeVia.Api.Common.Base;

namespace TalbeVia.Api.Common.Impl
{
    public class BelraToHttpClientFactory : IHttpClientFactory
    {

        private Dictionary<string, IHttpClient> httpClientMap = new Dictionary<string, IHttpClient>();

        public IHttpClient GetHttpClient(string url)
        {
            Uri uri = new Uri(url);
            if (httpClientMap.ContainsKey(uri.Host))
            {
                return httpClientMap[uri.Host];
            }
            else
            {
                IHttpClient httpClient = new BelraToHttpClient();
                httpClientMap.Add(uri.Host, httpClient);
                return httpClient;
            }
        }
    }
}

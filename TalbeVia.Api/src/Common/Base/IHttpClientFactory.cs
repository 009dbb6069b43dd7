/*
 * Hands out an IHttpClient chosen for a given URL.
 */
namespace TalbeVia.Api.Common.Base
{
    public interface IHttpClientFactory
    {
        IHttpClient GetHttpClient(string url);
    }
}

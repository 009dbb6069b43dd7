/*
 * Abstract, member-less base for request objects, marked for Newtonsoft JSON serialization.
 */
using Newtonsoft.Json;

namespace TalbeVia.Api.Common
{
    /// <summary>
    /// Bcのリクエストの基底クラス
    /// </summary>
    [JsonObject]
    public abstract class BelraToRequest
    {
        protected BelraToRequest()
        {
        }
    }
}

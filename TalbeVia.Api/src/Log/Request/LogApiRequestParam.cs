/*
 * Holds the log records, serialized under the single "logs" key of params.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace TalbeVia.Api.Log.Request
{
    [JsonObject]
    public class LogApiRequestParam
    {
        [JsonProperty("logs")]
        public List<LogApiRequestParamLog> Logs { get; set; }


    }



}

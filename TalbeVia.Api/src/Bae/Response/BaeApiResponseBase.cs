/*
 * Fields every reply shares. The id lets BaeApiHelper match replies to requests, error holds a
 * code, message and string map, and the top-level message is what marks maintenance. Subclasses
 * add a typed result.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace TalbeVia.Api.Bae.Response
{
    /// <summary>
    /// BAE APIレスポンスのベースクラスです。
    /// </summary>
    [JsonObject]
    public class BaeApiResponseBase
    {
        [JsonProperty("jsonrpc")]
        public string JsonRPC { get; set; }

        [JsonProperty("id")]
        public string ID { get; set; }

        [JsonProperty("error")]
        public BaeApiResponseBaseError Error { get; set; }

        /// <summary>
        /// BAEメンテナンス時に返却される
        /// </summary>
        [JsonProperty("message")]
        public string Message { get; set; }
    }

    public class BaeApiResponseBaseError
    {
        [JsonProperty("code")]
        public int Code { get; set; }

        [JsonProperty("message")]
        public string Message { get; set; }

        [JsonProperty("data")]
        public Dictionary<string, string> Data { get; set; }


    }

}

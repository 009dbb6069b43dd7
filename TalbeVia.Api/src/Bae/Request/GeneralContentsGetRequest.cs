/*
 * Builds the request for the common general-contents get call, addressed by an application ID and
 * three string keys.
 */
namespace TalbeVia.Api.Bae.Request
{
    [Newtonsoft.Json.JsonObject]
    public class GeneralContentsGetRequest : BaeApiRequestBase
    {
        [Newtonsoft.Json.JsonProperty("params")]
        public GeneralContentsParam Params { get; set; }
        [Newtonsoft.Json.JsonProperty("method")]
        public override string Method { get; } = "common.generalContents.get";
    }

    [Newtonsoft.Json.JsonObject]
    public class GeneralContentsParam
    {
        /// <summary>
        /// Unlike the key-value store requests, none of these keys has a default, so unset ones
        /// stay null.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("appliID")]
        public string AppliID { get; set; }
        [Newtonsoft.Json.JsonProperty("key1")]
        public string Key1 { get; set; }
        [Newtonsoft.Json.JsonProperty("key2")]
        public string Key2 { get; set; }
        [Newtonsoft.Json.JsonProperty("key3")]
        public string Key3 { get; set; }
    }
}

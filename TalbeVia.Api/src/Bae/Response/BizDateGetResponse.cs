/*
 * Reply of the BizDate call. Its result holds bizDate and yearMonthNo, both kept as strings, so no
 * date parsing happens during deserialization.
 */
using Newtonsoft.Json;

namespace TalbeVia.Api.Bae.Response
{
    [JsonObject]
    public class BizDateGetResponse : BaeApiResponseBase
    {
        [JsonProperty("result")]
        public BizDateGetResponseResult Result { get; set; }
    }

    [JsonObject]
    public class BizDateGetResponseResult
    {
        [JsonProperty("bizDate")]
        public string BizDate { get; set; }

        [JsonProperty("yearMonthNo")]
        public string YearMonthNo { get; set; }

    }
}

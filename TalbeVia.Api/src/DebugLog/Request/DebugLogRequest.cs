/*
 * JSON body for a debug log entry. Properties map to camelCase keys, and DebugLogApiHelper.SendLog
 * rejects a null or empty MemberID.
 */
using Newtonsoft.Json;

namespace TalbeVia.Api.DebugLog.Request
{
    [JsonObject]
    public class DebugLogRequest
    {
        [JsonProperty("appliID")]
        public string AppliID { get; set; }

        [JsonProperty("memberID")]
        public string MemberID { get; set; }

        [JsonProperty("tag")]
        public string Tag { get; set; }

        [JsonProperty("message")]
        public string Message { get; set; }
    }
}

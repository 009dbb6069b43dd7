/*
 * Member-less reply type; any JSON object deserializes into an empty instance.
 */
using Newtonsoft.Json;

namespace TalbeVia.Api.DebugLog.Response
{
    [JsonObject]
    public class DebugLogResponse
    {
    }
}

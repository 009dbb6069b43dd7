// Part of the plain stand-in for the program's back-end services: the BAE JSON-RPC methods. KVS values,
// member tasks, nicknames and notification ids are kept in memory per member; the business date is
// today; every other method answers the result kept for it in Data/bae-results.json.
using System.Text.Json.Nodes;

namespace BackEnd
{
    public class BaeService
    {
        private readonly JsonObject storedResults = (JsonObject)JsonNode.Parse(File.ReadAllText(Path.Combine(BackEndServer.DataDirectory, "bae-results.json")));
        private readonly Dictionary<string, (string Value, string BizDate)> kvs = new Dictionary<string, (string, string)>();
        private readonly Dictionary<string, List<JsonNode>> tasks = new Dictionary<string, List<JsonNode>>();
        private readonly Dictionary<string, string> nicknames = new Dictionary<string, string>();
        private readonly Dictionary<string, string> notificationIds = new Dictionary<string, string>();
        private int lastTaskId;

        public static JsonObject Error(int code, string message)
        {
            return new JsonObject { ["code"] = code, ["message"] = message };
        }

        public JsonObject Call(JsonObject call)
        {
            var reply = new JsonObject { ["jsonrpc"] = call["jsonrpc"]?.DeepClone(), ["id"] = call["id"]?.DeepClone() };
            var method = (string)call["method"];
            var p = call["params"] as JsonObject ?? new JsonObject();
            var memberId = (string)p["memberID"];
            var stored = method == null ? null : storedResults[method] as JsonObject;
            // Every method kept in memory is per member but the business date; a stored one says so itself.
            var takesMemberID = stored != null ? (bool?)stored["takesMemberID"] == true : method != "common.bizDate.get";

            if (!IsKnown(method) && stored == null)
            {
                reply["error"] = Error(-32601, "Method not found");
            }
            else if (takesMemberID && string.IsNullOrEmpty(memberId))
            {
                reply["error"] = Error(-32602, "memberID required");
            }
            else
            {
                lock (this)
                {
                    reply["result"] = stored != null ? Fill(stored["result"], p) : Run(method, p, memberId);
                }
            }
            return reply;
        }

        private static bool IsKnown(string method)
        {
            switch (method)
            {
                case "common.kvs.set":
                case "common.kvs.get":
                case "common.kvs.delete":
                case "comunication.memberTask.create":
                case "comunication.memberTask.get":
                case "comunication.memberTask.delete":
                case "profile.nickname.create":
                case "profile.nickname.get":
                case "profile.generalRegistrationId.create":
                case "profile.generalDeviceToken.create":
                case "common.bizDate.get":
                    return true;
                default:
                    return false;
            }
        }

        private JsonNode Run(string method, JsonObject p, string memberId)
        {
            var kvsKey = string.Join("\n", memberId, (string)p["appliID"], (string)p["kvsKey1"], (string)p["kvsKey2"], (string)p["kvsKey3"]);
            var lineKey = memberId + "\n" + (string)p["line"];
            switch (method)
            {
                case "common.kvs.set":
                    kvs[kvsKey] = ((string)p["kvsValue"], Today());
                    return new JsonObject { ["regRst"] = "1" };
                case "common.kvs.get":
                    kvs.TryGetValue(kvsKey, out var entry);
                    return new JsonObject { ["kvsValue"] = entry.Value, ["bizDate"] = entry.BizDate };
                case "common.kvs.delete":
                    return new JsonObject { ["delCount"] = kvs.Remove(kvsKey) ? "1" : "0" };
                case "comunication.memberTask.create":
                    var list = TaskList(lineKey);
                    var created = new JsonArray();
                    foreach (var task in (p["taskList"] as JsonArray ?? new JsonArray()).Select(t => t.DeepClone()))
                    {
                        task["taskID"] = (++lastTaskId).ToString("D8");
                        list.Add(task);
                        created.Add(task.DeepClone());
                    }
                    return new JsonObject
                    {
                        ["registResult"] = "1",
                        ["updateInfo"] = new JsonObject { ["memberID"] = memberId, ["line"] = p["line"]?.DeepClone(), ["taskList"] = created }
                    };
                case "comunication.memberTask.get":
                    return new JsonObject { ["memberTaskInfo"] = new JsonArray(TaskList(lineKey).Select(t => t.DeepClone()).ToArray()) };
                case "comunication.memberTask.delete":
                    var ids = (p["taskInfo"] as JsonArray ?? new JsonArray()).Select(t => (string)t?["taskID"]).ToHashSet();
                    TaskList(lineKey).RemoveAll(t => ids.Contains((string)t["taskID"]));
                    return new JsonObject { ["deleteResult"] = "1" };
                case "profile.nickname.create":
                    nicknames[lineKey] = (string)p["nickname"];
                    return new JsonObject { ["registrationResult"] = "1" };
                case "profile.nickname.get":
                    nicknames.TryGetValue(lineKey, out var nickname);
                    return new JsonObject { ["nickname"] = nickname };
                case "profile.generalRegistrationId.create":
                    notificationIds["registrationID\n" + memberId] = (string)p["registrationID"];
                    return new JsonObject { ["regRst"] = "1" };
                case "profile.generalDeviceToken.create":
                    notificationIds["deviceToken\n" + memberId] = (string)p["deviceToken"];
                    return new JsonObject { ["regRst"] = "1" };
                default:
                    return new JsonObject { ["bizDate"] = Today(), ["yearMonthNo"] = DateTime.Now.ToString("yyyyMM") };
            }
        }

        private List<JsonNode> TaskList(string lineKey)
        {
            if (!tasks.TryGetValue(lineKey, out var list))
            {
                tasks[lineKey] = list = new List<JsonNode>();
            }
            return list;
        }

        /// <summary>
        /// Fills "{memberID}", "{line}" and "{bizDate}" in a stored result from the call's params and today.
        /// </summary>
        private static JsonNode Fill(JsonNode node, JsonObject p)
        {
            switch (node)
            {
                case JsonObject obj:
                    return new JsonObject(obj.Select(kv => KeyValuePair.Create(kv.Key, Fill(kv.Value, p))));
                case JsonArray array:
                    return new JsonArray(array.Select(n => Fill(n, p)).ToArray());
                case JsonValue value when value.TryGetValue(out string text):
                    return text.Replace("{memberID}", (string)p["memberID"]).Replace("{line}", (string)p["line"]).Replace("{bizDate}", Today());
                default:
                    return node?.DeepClone();
            }
        }

        private static string Today()
        {
            return DateTime.Now.ToString("yyyyMMdd");
        }
    }
}

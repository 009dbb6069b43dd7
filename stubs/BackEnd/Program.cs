// A plain stand-in for the program's back-end services (sign-in, the BAE JSON-RPC API, study and debug
// logs, online archive, online lesson, self synchro and plain files). It keeps its state in memory and
// reads its few records from the JSON files under Data/.
using System.Text.Json;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.StaticFiles;

namespace BackEnd
{
    public static class BackEndServer
    {
        public static readonly string DataDirectory = Path.Combine(AppContext.BaseDirectory, "Data");

        public static void Main(string[] args)
        {
            Build(args).Run();
        }

        /// <summary>
        /// Starts the stand-in in-process on a free port of 127.0.0.1 and gives its address.
        /// </summary>
        public static async Task<(WebApplication App, string Url)> StartAsync()
        {
            var app = Build(new[] { "--urls", "http://127.0.0.1:0" });
            await app.StartAsync();
            return (app, app.Urls.First());
        }

        public static WebApplication Build(string[] args)
        {
            var builder = WebApplication.CreateBuilder(args);
            builder.Logging.ClearProviders();
            var app = builder.Build();

            var users = Users.Load();
            var auth = new AuthService(users);
            var bae = new BaeService();
            var logs = new List<JsonNode>();
            var lessons = JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(Path.Combine(DataDirectory, "online-lessons.json")));
            var synchro = new Dictionary<string, string>();

            app.MapPost("/appapi/authapi", async (HttpRequest req) => Results.Json(auth.SignIn(await req.ReadFormAsync())));
            app.MapPost("/appapi/update", async (HttpRequest req) => Results.Json(auth.Update(await req.ReadFormAsync())));
            app.MapPost("/appapi/logout", async (HttpRequest req) => Results.Json(auth.Logout(await req.ReadFormAsync())));
            app.MapPost("/appapi/onetimekey", async (HttpRequest req) => Results.Json(auth.OnetimeKey(await req.ReadFormAsync())));
            app.MapPost("/appsso/sso", async (HttpRequest req) => Results.Json(auth.Sso(await req.ReadFormAsync())));

            app.MapPost("/bae", async (HttpRequest req) =>
            {
                var body = await ReadJson(req);
                if (!req.Headers.ContainsKey("X-Api-Version") || body is not JsonArray batch)
                {
                    // The whole batch is refused with one error object that carries no id.
                    return JsonText(new JsonObject { ["jsonrpc"] = "2.0", ["error"] = BaeService.Error(-32600, "Invalid Request") });
                }
                var replies = new JsonArray();
                foreach (var call in batch)
                {
                    replies.Add(bae.Call(call as JsonObject ?? new JsonObject()));
                }
                return JsonText(replies);
            });

            app.MapPost("/log", async (HttpRequest req) =>
            {
                var body = await ReadJson(req);
                JsonNode Keep(JsonNode call)
                {
                    var reply = new JsonObject { ["jsonrpc"] = call?["jsonrpc"]?.DeepClone(), ["id"] = call?["id"]?.DeepClone() };
                    if (call?["params"]?["logs"] is not JsonArray entries || entries.Count == 0)
                    {
                        reply["error"] = BaeService.Error(-32602, "logs required");
                        return reply;
                    }
                    lock (logs)
                    {
                        logs.AddRange(entries.Select(e => e.DeepClone()));
                    }
                    reply["result"] = entries.Count;
                    return reply;
                }
                return JsonText(body is JsonArray many ? new JsonArray(many.Select(Keep).ToArray()) : Keep(body));
            });

            app.MapPost("/test/kz/log/add.cgi", async (HttpRequest req) =>
            {
                Console.WriteLine("debug log: " + (await ReadJson(req))?.ToJsonString());
                return JsonText(new JsonObject());
            });

            app.MapPost("/archive", async (HttpRequest req) =>
            {
                var form = await req.ReadFormAsync();
                if (users.Any(u => u.MemberID == form["memberID"] && u.AccessKey == form["accessKey"]))
                {
                    return Results.Json(new { resultCd = "0" });
                }
                return Results.Json(new { resultCd = "1", error = new { errorCd = "E101", msg = "アクセスキーが一致しません。" } });
            });

            app.MapPost("/online-lesson-local-api/onlineLessonReservationApi/rest/NotificationNotice", async (HttpRequest req) =>
            {
                var memberId = (string)(await ReadJson(req))?["request"]?["memberID"];
                if (string.IsNullOrEmpty(memberId))
                {
                    return Results.Json(new { response = new { resultCode = "200" } });
                }
                if (!users.Any(u => u.MemberID == memberId))
                {
                    return Results.Json(new { response = new { resultCode = "0", infoKbn = "9" } });
                }
                return lessons.TryGetValue(memberId, out var start)
                    ? Results.Json(new { response = new { resultCode = "0", infoKbn = "2", lessonStartDateTime = start } })
                    : Results.Json(new { response = new { resultCode = "0", infoKbn = "0" } });
            });

            app.MapPost("/api/v1/selfcmps/zenvilia/sakusuta/synchro", async (HttpRequest req) =>
            {
                var body = await ReadJson(req);
                var userId = (string)body?["userId"] ?? string.Empty;
                string lastVisitDate;
                lock (synchro)
                {
                    synchro.TryGetValue(userId, out lastVisitDate);
                    synchro[userId] = (string)body?["bizDate"];
                }
                return Results.Json(new { responseCode = "0", data = new { lastVisitDate } });
            });

            app.MapGet("/files/{name}", (string name) =>
            {
                var path = Path.Combine(DataDirectory, "files", name);
                if (!File.Exists(path))
                {
                    return Results.NotFound();
                }
                new FileExtensionContentTypeProvider().TryGetContentType(path, out var type);
                return Results.File(path, type ?? "application/octet-stream");
            });

            return app;
        }

        private static async Task<JsonNode> ReadJson(HttpRequest req)
        {
            try
            {
                return await JsonNode.ParseAsync(req.Body);
            }
            catch (JsonException)
            {
                return null;
            }
        }

        private static IResult JsonText(JsonNode node)
        {
            return Results.Text(node.ToJsonString(), "application/json");
        }
    }
}

/*
 * Runs the client helpers once against a given server in a fixed order. Sign-in comes first,
 * because the SSO link request reuses the session ID and auth ID it returns. Then one BAE batch
 * with a KVS set and get is sent, followed by one study log. Each outcome is printed, and the
 * program exits with 1 only when sign-in fails.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using TalbeVia.Api.Auth;
using TalbeVia.Api.Auth.Request;
using TalbeVia.Api.Bae;
using TalbeVia.Api.Bae.Request;
using TalbeVia.Api.Bae.Response;
using TalbeVia.Api.Log;
using TalbeVia.Api.Log.Request;

namespace Example
{
    /// <summary>
    /// The library's one short example: sign in, an SSO link, a KVS value set and read back in one BAE
    /// batch, and a study log. Usage: dotnet run --project example -- http://127.0.0.1:5080
    /// </summary>
    public static class Program
    {
        public static async Task<int> Main(string[] args)
        {
            var baseUrl = args.Length > 0 ? args[0].TrimEnd('/') : "http://127.0.0.1:5080";

            // AppId is a static member, so it is set on the type and shared by every AuthApiHelper
            // rather than held by the instance built next.
            AuthApiHelper.AppId = "KoukoukouzaSakuttoStudy";
            var auth = new AuthApiHelper { BaseURL = baseUrl };
            var signIn = await auth.Auth(new AuthApiRequest
            {
                UserName = "sakusuta01", UserPassword = "study-pass-01", CreateSession = AuthApiRequestCreateSession.On
            });
            if (!signIn.IsSuccess() || signIn.Data.Result != "OK")
            {
                // The ?. keeps this line from throwing when Data is null.
                Console.WriteLine($"sign-in failed: error type {signIn.ErrorType}, {signIn.Data?.ResultCode}");
                return 1;
            }
            Console.WriteLine($"signed in: user id {signIn.Data.UserID}");

            var ssoLink = await auth.GetSsoAuthURL(
                new OnetimeKeyApiRequest { SessionID = signIn.Data.SecureSessionID, AuthID = signIn.Data.AuthID }, "/op/sakusuta/boot.html");
            Console.WriteLine($"SSO link: {ssoLink.Data}");

            BaeApiHelper.JsonRpcVersion = "2.0";
            BaeApiHelper.ApiVersion = "1.0";
            var bae = new BaeApiHelper { BaseURL = baseUrl + "/bae" };
            var set = new KvsSetRequest { Params = new KvsSetRequestParam { MemberID = "M00000001", AppliID = "sakusuta", KvsKey1 = "lastPage", KvsValue = "home" } };
            var get = new KvsGetRequest { Params = new KvsGetRequestParam { MemberID = "M00000001", AppliID = "sakusuta", KvsKey1 = "lastPage" } };
            // The set is added before the get, and both go out in the single PostRequest call
            // below; the get's reply is found afterwards by get.ID.
            bae.AddRequest(set);
            bae.AddRequest(get);
            var batch = await bae.PostRequest();
            // The ?. chain prints an empty value instead of throwing when GetResponse returns null
            // or the reply has no Result.
            Console.WriteLine($"KVS batch: {(batch.IsSuccess() ? "OK" : "error type " + batch.ErrorType)}, value read back: {bae.GetResponse<KvsGetResponse>(get.ID)?.Result?.KvsValue}");

            // The log time is local time, and the "/" and ":" in the format are replaced by the
            // current culture's date and time separators.
            var log = await new LogApiHelper(baseUrl + "/log").SendLog(new LogApiRequest
            {
                JsonRPC = "2.0", ID = Guid.NewGuid().ToString("D"), Method = "log.add",
                Params = new LogApiRequestParam
                {
                    Logs = new List<LogApiRequestParamLog> { new LogApiRequestParamLog { Date = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"), UserKey = "M00000001", Action = "open" } }
                }
            });
            Console.WriteLine($"study logs kept: {log.Data?.Result}");
            return 0;
        }
    }
}

/*
 * Logout reply; it adds nothing to the base Result and ResultCode.
 */
using Newtonsoft.Json;

namespace TalbeVia.Api.Auth.Response
{
    [JsonObject]
    public class LogoutApiResponse : AuthApiResponseBase
    {

    }
}

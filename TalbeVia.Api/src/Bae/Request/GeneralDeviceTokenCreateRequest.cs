/*
 * Sends a device token for a member and line, together with an application ID, through the profile
 * device-token create method.
 */
namespace TalbeVia.Api.Bae.Request
{
    [Newtonsoft.Json.JsonObject]
    public class GeneralDeviceTokenCreateRequest : BaeApiRequestBase
    {
        [Newtonsoft.Json.JsonProperty("params")]
        public GeneralDeviceTokenCreateRequestParams Params { get; set; }
        /// <summary>
        /// Get-only with an initializer, so the remote method name cannot be changed per instance.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("method")]
        public override string Method { get; } = "profile.generalDeviceToken.create";
    }

    [Newtonsoft.Json.JsonObject]
    public class GeneralDeviceTokenCreateRequestParams
    {
        [Newtonsoft.Json.JsonProperty("memberID")]
        public string MemberID { get; set; } 
        [Newtonsoft.Json.JsonProperty("line")]
        public string Line { get; set; } 
        [Newtonsoft.Json.JsonProperty("deviceToken")]
        public string DeviceToken { get; set; }
        [Newtonsoft.Json.JsonProperty("appliID")]
        public string AppliID { get; set; }
    }
}

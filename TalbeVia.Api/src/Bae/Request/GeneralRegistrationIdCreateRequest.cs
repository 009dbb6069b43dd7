/*
 * Sends a registration ID for a member, line and application through the profile registration-ID
 * create method, in the same shape as the device-token request with a different value field.
 */
namespace TalbeVia.Api.Bae.Request
{
    [Newtonsoft.Json.JsonObject]
    public class GeneralRegistrationIdCreateRequest : BaeApiRequestBase
    {
        [Newtonsoft.Json.JsonProperty("params")]
        public GeneralRegistrationIdCreateRequestParams Params { get; set; }
        /// <summary>
        /// Get-only with an initializer, so each instance sends this same method name.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("method")]
        public override string Method { get; } = "profile.generalRegistrationId.create";

    }

    [Newtonsoft.Json.JsonObject]
    public class GeneralRegistrationIdCreateRequestParams
    {
        [Newtonsoft.Json.JsonProperty("memberID")]
        public string MemberID { get; set; } 
        [Newtonsoft.Json.JsonProperty("line")]
        public string Line { get; set; } 
        [Newtonsoft.Json.JsonProperty("appliID")]
        public string AppliID { get; set; }
        [Newtonsoft.Json.JsonProperty("registrationID")]
        public string RegistrationID { get; set; } 
    }
}

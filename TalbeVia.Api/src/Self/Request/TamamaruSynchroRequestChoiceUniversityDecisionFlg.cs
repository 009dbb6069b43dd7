/*
 * String flag that tells whether a chosen university is decided: "1" for decided, "0" for not.
 */
using Newtonsoft.Json;

namespace TalbeVia.Api.Self.Request
{
    [JsonObject]
    public static class TamamaruSynchroRequestChoiceUniversityDecisionFlg
    {
        /// <summary>
        /// 決まっている
        /// </summary>
        public const string Decided = "1";

        /// <summary>
        /// 決まっていない
        /// </summary>
        public const string NotDecided = "0";
    }
}

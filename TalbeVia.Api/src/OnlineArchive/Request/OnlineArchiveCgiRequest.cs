using TalbeVia.Api.Common;
using Newtonsoft.Json;

namespace TalbeVia.Api.OnlineArchive.Request
{
    /// <summary>
    /// 期限付きオンライン教材API専用のリクエスト
    /// </summary>
    [JsonObject]
    public class OnlineArchiveCgiRequest : BelraToRequest
    {
        /// <summary>会員ID</summary>
        [JsonProperty("memberID")]
        public string MemberID { get; set; }

        /// <summary>認証キー</summary>
        [JsonProperty("accessKey")]
        public string AccessKey { get; set; }
    }
}

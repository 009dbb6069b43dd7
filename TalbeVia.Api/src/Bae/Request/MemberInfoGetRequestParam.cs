using Newtonsoft.Json;

namespace TalbeVia.Api.Bae.Request
{
    /// <summary>
    /// メンバー情報取得リクエストパラメータクラス
    /// </summary>
    [JsonObject]
    public class MemberInfoGetRequestParam
    {
        /// <summary>
        /// メンバーIDを取得
        /// または、メンバーIDを設定
        /// </summary>
        [JsonProperty("memberID")]
        public string MemberID { get; set; }

        /// <summary>
        /// 路線を取得
        /// または、路線を設定
        /// </summary>
        [JsonProperty("line")]
        public string Line { get; set; }

        /// <summary>
        /// キャッシュフラグを取得
        /// または、キャッシュフラグを設定
        /// </summary>
        [JsonProperty("cacheFlag")]
        public string CacheFlag { get; set; }
    }
}

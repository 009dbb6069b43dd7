using Newtonsoft.Json;

namespace TalbeVia.Api.Bae.Request
{
    /// <summary>
    /// 新着情報更新リクエストクラス
    /// </summary>
    [JsonObject]
    public class NewArrivalUpdateRequest : BaeApiRequestBase
    {
        /// <summary>
        /// パラメータを取得
        /// または、パラメータを設定
        /// </summary>
        [JsonProperty("params")]
        public NewArrivalUpdateRequestParam Params { get; set; }

        /// <summary>
        /// メソッドを取得
        /// または、メソッドを設定
        /// </summary>
        [JsonProperty("method")]
        public override string Method { get; } = "comunication.newArrival.update";
    }

    /// <summary>
    /// 新着情報更新リクエストパラメータクラス
    /// </summary>
    [JsonObject]
    public class NewArrivalUpdateRequestParam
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
        /// 新着情報カテゴリを取得
        /// または、新着情報カテゴリを設定
        /// </summary>
        [JsonProperty("newArrivalsCategory")]
        public string NewArrivalsCategory { get; set; }
    }
}

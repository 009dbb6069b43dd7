using Newtonsoft.Json;

namespace TalbeVia.Api.Bae.Request
{
    /// <summary>
    /// メンバータスク指定削除リクエスト
    /// </summary>
    [JsonObject]
    public class MemberTaskDeleteRequest : BaeApiRequestBase
    {
        /// <summary>
        /// メンバータスク指定削除APIのリクエストパラメータを取得
        /// または、メンバータスク指定削除APIのリクエストパラメータを設定
        /// </summary>
        [JsonProperty("params")]
        public MemberTaskDeleteRequestParam Params { get; set; }

        /// <summary>
        /// メソッドを取得
        /// または、メソッドを設定
        /// </summary>
        [JsonProperty("method")]
        public override string Method { get; } = "comunication.memberTask.delete";
    }
}

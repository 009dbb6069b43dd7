using Newtonsoft.Json;

namespace TalbeVia.Api.Bae.Request
{
    /// <summary>
    /// ニックネーム登録リクエストクラス
    /// </summary>
    [JsonObject]
    public class NicknameCreateRequest : BaeApiRequestBase
    {
        /// <summary>
        /// パラメータを取得
        /// または、パラメータを設定
        /// </summary>
        [JsonProperty("params")]
        public NicknameCreateRequestParam Params { get; set; }

        /// <summary>
        /// メソッドを取得
        /// または、メソッドを設定
        /// </summary>
        [JsonProperty("method")]
        public override string Method { get; } = "profile.nickname.create";
    }
}

using Newtonsoft.Json;

namespace TalbeVia.Api.Bae.Request
{
    /// <summary>
    /// B.A.E Akamaiトークン取得クラス
    /// </summary>
    [JsonObject]
    public class AkamaiTokenGetRequest : BaeApiRequestBase
    {
        /// <summary>
        /// メソッド
        /// </summary>
        [JsonProperty(PropertyName = "method")]
        public override string Method { get; } = "common.akamaiToken.get"; // メソッド定義

        /// <summary>
        /// パラメータ
        /// </summary>
        [JsonProperty(PropertyName = "params")]
        public AkamaiTokenGetRequestParam Params { get; set; }
    }

    /// <summary>
    /// Akamaiトークン取得APIのパラメータです。(JSON-RPC Akamaiトークン取得)
    /// </summary>
    [JsonObject]
    public class AkamaiTokenGetRequestParam
    {
    }
}

using Newtonsoft.Json;

namespace TalbeVia.Api.Bae.Request
{
    /// <summary>
    /// B.A.E 請求開始年月取得クラス
    /// </summary>
    [JsonObject]
    public class BizDateGetRequest : BaeApiRequestBase
    {
        /// <summary>
        /// メソッド
        /// </summary>
        [JsonProperty(PropertyName = "method")]
        public override string Method { get; } = "common.bizDate.get"; // メソッド定義

        /// <summary>
        /// パラメータ
        /// </summary>
        [JsonProperty(PropertyName = "params")]
        public BizDateGetRequestParam Params { get; set; }
    }

    /// <summary>
    /// 請求開始年月取得APIのパラメータです。(JSON-RPC 請求開始年月取得)
    /// </summary>
    [JsonObject]
    public class BizDateGetRequestParam
    {
    }
}

using Newtonsoft.Json;

namespace TalbeVia.Api.Bae.Request
{
    /// <summary>
    /// 画面表示コードマスタ参照リクエストクラス
    /// </summary>
    [JsonObject]
    public class ScreenDisplayCodeMasterGetRequest : BaeApiRequestBase
    {
        /// <summary>
        /// パラメータを取得
        /// または、パラメータを設定
        /// </summary>
        [JsonProperty("params")]
        public ScreenDisplayCodeMasterGetRequestParam Params { get; set; }

        /// <summary>
        /// メソッドを取得
        /// または、メソッドを設定
        /// </summary>
        [JsonProperty("method")]
        public override string Method { get; } = "common.screenDisplayCodeMaster.get";
    }
}

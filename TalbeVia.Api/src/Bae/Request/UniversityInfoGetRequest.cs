using Newtonsoft.Json;

namespace TalbeVia.Api.Bae.Request
{
    /// <summary>
    /// 大学情報取得リクエストクラス
    /// </summary>
    [JsonObject]
    public class UniversityInfoGetRequest : BaeApiRequestBase
    {
        /// <summary>
        /// パラメータを取得
        /// または、パラメータを設定
        /// </summary>
        [JsonProperty("params")]
        public UniversityInfoGetRequestParam Params { get; set; }

        /// <summary>
        /// メソッドを取得
        /// または、メソッドを設定
        /// </summary>
        [JsonProperty("method")]
        public override string Method { get; } = "kzemiExaminationDiagnosis.university.get";
    }
}

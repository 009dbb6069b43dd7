using Newtonsoft.Json;

namespace TalbeVia.Api.Bae.Request
{
    /// <summary>
    /// 学力診断リクエストクラス
    /// </summary>
    [JsonObject]
    public class ExaminationDiagnosisRequest : BaeApiRequestBase
    {
        /// <summary>
        /// メソッド
        /// </summary>
        [JsonProperty(PropertyName = "method")]
        public override string Method { get; } = "kzemiExaminationDiagnosis.examination.diagnosis";

        /// <summary>
        /// パラメータ
        /// </summary>
        [JsonProperty(PropertyName = "params")]
        public ExaminationDiagnosisRequestParams Params { get; set; }
    }
}

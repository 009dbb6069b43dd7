using Newtonsoft.Json;
using System;

namespace TalbeVia.Api.Bae.Request
{
    /// <summary>
    /// 学力診断[取得]リクエストクラス
    /// </summary>
    [JsonObject]
    public class ExaminationDiagnosisGetRequest : BaeApiRequestBase
    {
        /// <summary>
        /// メソッド
        /// </summary>
        [JsonProperty(PropertyName = "method")]
        public override string Method { get; } = "kzemiExaminationDiagnosis.examinationDiagnosis.get";

        /// <summary>
        /// パラメータ
        /// </summary>
        [JsonProperty(PropertyName = "params")]
        public ExaminationDiagnosisGetRequestParams Params { get; set; }
    }

    /// <summary>
    /// 学力診断[取得]パラメータ
    /// </summary>
    [JsonObject]
    public class ExaminationDiagnosisGetRequestParams
    {
        /// <summary>
        /// 会員ID
        /// </summary>
        [JsonProperty(PropertyName = "memberID")]
        public String MemberID { get; set; }

        /// <summary>
        /// Idに紐づく教材系列
        /// </summary>
        [JsonProperty(PropertyName = "line")]
        public String Line { get; set; }

        /// <summary>
        /// 最新診断出力フラグ
        /// </summary>
        [JsonProperty(PropertyName = "latestFlag")]
        public String LatestFlag { get; set; }
    }
}

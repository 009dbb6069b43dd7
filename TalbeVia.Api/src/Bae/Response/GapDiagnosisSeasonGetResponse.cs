/*
 * Newtonsoft.Json model for the annual schedule item API response: GapDiagnosisSeasonGetResponse
 * extends BaeApiResponseBase and wraps a "result" object whose "diagnosisTimeInformation" array
 * becomes a list of GapDiagnosisSeason entries. Each entry holds period number, start and end
 * dates, name, expected delivery date and implementation status as raw strings, so no date parsing
 * or validation happens here.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace TalbeVia.Api.Bae.Response
{
    /// <summary>
    /// 年間スケジュール項目取得API
    /// </summary>
    [JsonObject]
    public class GapDiagnosisSeasonGetResponse : BaeApiResponseBase
    {
        /// <summary>
        /// Has no initializer, so when the JSON has no "result" or sends null, Result stays null
        /// and callers must check it before reading DiagnosisTimeInformation.
        /// </summary>
        [JsonProperty("result")]
        public GapDiagnosisSeasonGetResponseResult Result { get; set; }
    }

    /// <summary>
    /// 年間スケジュール項目取得APIレスポンス結果
    /// </summary>
    [JsonObject]
    public class GapDiagnosisSeasonGetResponseResult
    {
        /// <summary>
        /// 回情報
        /// </summary>
        [JsonProperty("diagnosisTimeInformation")]
        public List<GapDiagnosisSeason> DiagnosisTimeInformation { get; set; }
    }

    /// <summary>
    /// 回情報
    /// </summary>
    [JsonObject]
    public class GapDiagnosisSeason
    {
        /// <summary>
        /// 期間番号
        /// </summary>
        [JsonProperty("periodNumber")]
        public string PeriodNumber { get; set; }

        /// <summary>
        /// 期間開始日
        /// </summary>
        [JsonProperty("periodStartDate")]
        public string PeriodStartDate { get; set; }

        /// <summary>
        /// 期間終了日
        /// </summary>
        [JsonProperty("periodEndDate")]
        public string PeriodEndDate { get; set; }

        /// <summary>
        /// 期間名称
        /// </summary>
        [JsonProperty("periodName")]
        public string PeriodName { get; set; }

        /// <summary>
        /// 送付予定開始日
        /// </summary>
        [JsonProperty("expectedDeliveryDate")]
        public string ExpectedDeliveryDate { get; set; }

        /// <summary>
        /// 実施状態
        /// </summary>
        [JsonProperty("implementationStatus")]
        public string ImplementationStatus { get; set; }
    }
}

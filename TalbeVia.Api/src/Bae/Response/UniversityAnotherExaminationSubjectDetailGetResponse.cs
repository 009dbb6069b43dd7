using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace TalbeVia.Api.Bae.Response
{
    /// <summary>
    /// 大学他教科試験科目詳細取得レスポンスクラス
    /// </summary>
    [JsonObject]
    public class UniversityAnotherExaminationSubjectDetailGetResponse : BaeApiResponseBase
    {
        /// <summary>
        /// 結果情報
        /// </summary>
        [JsonProperty(PropertyName = "result")]
        public UniversityAnotherExaminationSubjectDetailGetResponseResult Result { get; set; }
    }

    /// <summary>
    /// 結果情報
    /// </summary>
    [JsonObject]
    public class UniversityAnotherExaminationSubjectDetailGetResponseResult
    {
        /// <summary>
        /// 大学別教科試験科目詳細情報
        /// </summary>
        [JsonProperty(PropertyName = "universityExaminationSubjectDetailInformation")]
        public List<UniversityExaminationSubjectDetailInformation> UniversityExaminationSubjectDetailInformation { get; set; }
    }

    /// <summary>
    /// 大学別教科試験科目詳細情報
    /// </summary>
    [JsonObject]
    public class UniversityExaminationSubjectDetailInformation
    {
        /// <summary>
        /// 教科コード
        /// </summary>
        [JsonProperty(PropertyName = "subjectCode")]
        public String SubjectCode { get; set; }

        /// <summary>
        /// 教科名
        /// </summary>
        [JsonProperty(PropertyName = "subjectName")]
        public String SubjectName{ get; set; }

        /// <summary>
        /// 教科試験科目詳細情報
        /// </summary>
        [JsonProperty(PropertyName = "examinationSubjectDetailInformation")]
        public List<ExaminationSubjectDetailInfo> ExaminationSubjectDetailInformation { get; set; }
    }

    /// <summary>
    /// 教科試験科目詳細情報
    /// </summary>
    [JsonObject]
    public class ExaminationSubjectDetailInfo
    {
        /// <summary>
        /// 教科科目コード
        /// </summary>
        [JsonProperty(PropertyName = "subjectDetailCode")]
        public String SubjectDetailCode { get; set; }

        /// <summary>
        /// 教科科目名
        /// </summary>
        [JsonProperty(PropertyName = "subjectDetailName")]
        public String SubjectDetailName { get; set; }

        /// <summary>
        /// 教科科目選択情報
        /// </summary>
        [JsonProperty(PropertyName = "mandatorySelectSubjectDetailInformation")]
        public List<MandatorySelectSubjectDetailInformation> MandatorySelectSubjectDetailInformation{ get; set; }
    }

    /// <summary>
    /// 教科科目選択情報
    /// </summary>
    [JsonObject]
    public class MandatorySelectSubjectDetailInformation
    {
        /// <summary>
        /// 必修選択集中区分
        /// </summary>
        [JsonProperty(PropertyName = "centerIndividualKubun")]
        public String CenterIndividualKubun { get; set; }

        /// <summary>
        /// 教科科目必修選択区分
        /// </summary>
        [JsonProperty(PropertyName = "mandatorySelectSubjectDetailKubun")]
        public String MandatorySelectSubjectDetailKubun { get; set; }
    }
}

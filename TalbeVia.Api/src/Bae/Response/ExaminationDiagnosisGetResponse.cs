/*
 * Newtonsoft.Json fills the whole examination diagnosis reply in one pass. The reply holds a
 * result, the result holds DiagnosisResultInformation entries, and each entry groups university
 * choice, group, multiple-school, subject detail, assessment, StrongWeakInformation and diagnosis
 * data. Most leaf fields pair a code string with its display name, such as universityCode and
 * universityName, and both stay as plain strings with no lookup. ChoiceUniversityInformation and
 * ApplyMultipleSchoolsUniversityInformation share the same twelve JSON names, and the first adds
 * four recommendation and multiple-school presence fields. Each
 * EntranceExamSubjectDetailInformation nests its own list of ExaminationSubjectDetailInformation.
 */
using System.Collections.Generic;
using TalbeVia.Api.Common;
using Newtonsoft.Json;

namespace TalbeVia.Api.Bae.Response
{

    /// <summary>
    /// BaeApiHelper's PostWithSingleRequest&lt;T&gt; and PostWithMultiRequest&lt;T&gt; accept this
    /// class because it derives from BaeApiResponseBase. There, a non-empty top-level message turns
    /// the call into a Maintenance error even when a result is present. Any exception raised while
    /// deserializing this tree, such as a JSON null in an int field, is reported as a Fatal error
    /// rather than thrown to the caller.
    /// </summary>
    [JsonObject]
    public class ExaminationDiagnosisGetResponse : BaeApiResponseBase
    {
        /// <summary>
        /// Null when the reply has no "result" key, as in a reply that carries only an error
        /// object. Check Error on the base class before walking this tree.
        /// </summary>
        [JsonProperty("result")]
        public ExaminationDiagnosisGetResponseResult Result { get; set; }
    }

    /// <summary>
    /// When the key is present with an empty array, the property is an empty list rather than null.
    /// Each entry is a separate diagnosis identified by its history number.
    /// DiagnosisResultHistoryNumber is the only int in these classes, so a null or non-numeric
    /// value there fails the whole reply. DiagnosisDayTime stays as the raw string the server sent,
    /// with no date parsing or time-zone handling.
    /// </summary>
    [JsonObject]
    public class ExaminationDiagnosisGetResponseResult
    {
        /// <summary>
        /// 診断結果情報
        /// </summary>
        [JsonProperty("diagnosisResultInformation")]
        public List<DiagnosisResultInformation> DiagnosisResultInformation { get; set; }
    }

    /// <summary>
    /// 診断結果情報
    /// </summary>
    [JsonObject]
    public class DiagnosisResultInformation
    {
        /// <summary>
        /// 診断結果履歴番号
        /// </summary>
        [JsonProperty("diagnosisResultHistoryNumber")]
        public int DiagnosisResultHistoryNumber { get; set; }

        /// <summary>
        /// 診断日時
        /// </summary>
        [JsonProperty("diagnosisDayTime")]
        public string DiagnosisDayTime { get; set; }

        /// <summary>
        /// 志望大学情報
        /// </summary>
        [JsonProperty("choiceUniversityInformation")]
        public ChoiceUniversityInformation ChoiceUniversityInformation { get; set; }

        /// <summary>
        /// 志望大学グループ情報
        /// </summary>
        [JsonProperty("choiceUniversityGroupInformation")]
        public ChoiceUniversityGroupInformation ChoiceUniversityGroupInformation { get; set; }

        /// <summary>
        /// 併願大学情報
        /// </summary>
        [JsonProperty("applyMultipleSchoolsUniversityInformation")]
        public ApplyMultipleSchoolsUniversityInformation ApplyMultipleSchoolsUniversityInformation { get; set; }

        /// <summary>
        /// 受験科目詳細情報
        /// </summary>
        [JsonProperty("entranceExamSubjectDetailInformation")]
        public List<EntranceExamSubjectDetailInformation> EntranceExamSubjectDetailInformation { get; set; }

        /// <summary>
        /// 評価情報
        /// </summary>
        [JsonProperty("assessmentInformation")]
        public AssessmentInformation AssessmentInformation { get; set; }

        /// <summary>
        /// 強弱情報
        /// </summary>
        [JsonProperty("strongWeakInformation")]
        public List<StrongWeakInformation> StrongWeakInformation { get; set; }

        /// <summary>
        /// 診断情報
        /// </summary>
        [JsonProperty("diagnosisInformation")]
        public DiagnosisInformation DiagnosisInformation { get; set; }
    }

    /// <summary>
    /// 志望大学情報
    /// </summary>
    [JsonObject]
    public class ChoiceUniversityInformation
    {
        /// <summary>
        /// 志望大学区分
        /// </summary>
        [JsonProperty("choiceUniversityKubun")]
        public string ChoiceUniversityKubun { get; set; }

        /// <summary>
        /// 志望大学区分名称
        /// </summary>
        [JsonProperty("choiceUniversityKubunName")]
        public string ChoiceUniversityKubunName { get; set; }

        /// <summary>
        /// 大学コード
        /// </summary>
        [JsonProperty("universityCode")]
        public string UniversityCode { get; set; }

        /// <summary>
        /// 大学名称
        /// </summary>
        [JsonProperty("universityName")]
        public string UniversityName { get; set; }

        /// <summary>
        /// 学部コード
        /// </summary>
        [JsonProperty("departmentCode")]
        public string DepartmentCode { get; set; }

        /// <summary>
        /// 学部名称
        /// </summary>
        [JsonProperty("departmentName")]
        public string DepartmentName { get; set; }

        /// <summary>
        /// 学科コード
        /// </summary>
        [JsonProperty("gakkaCode")]
        public string GakkaCode { get; set; }

        /// <summary>
        /// 学科名称
        /// </summary>
        [JsonProperty("gakkaName")]
        public string GakkaName { get; set; }

        /// <summary>
        /// 日程区分
        /// </summary>
        [JsonProperty("scheduleKubun")]
        public string ScheduleKubun { get; set; }

        /// <summary>
        /// 日程名称
        /// </summary>
        [JsonProperty("scheduleName")]
        public string ScheduleName { get; set; }

        /// <summary>
        /// 方式区分
        /// </summary>
        [JsonProperty("methodKubun")]
        public string MethodKubun { get; set; }

        /// <summary>
        /// 方式区分名称
        /// </summary>
        [JsonProperty("methodName")]
        public string MethodName { get; set; }

        /// <summary>
        /// 推薦受験区分
        /// </summary>
        [JsonProperty("recommendExaminationPresenceOrAbsence")]
        public string RecommendExaminationPresenceOrAbsence { get; set; }

        /// <summary>
        /// 推薦受験区分名称
        /// </summary>
        [JsonProperty("recommendExaminationPresenceOrAbsenceName")]
        public string RecommendExaminationPresenceOrAbsenceName { get; set; }

        /// <summary>
        /// 併願大学の有無区分
        /// </summary>
        [JsonProperty("applyMultipleSchoolsUniversityPresenceOrAbsence")]
        public string ApplyMultipleSchoolsUniversityPresenceOrAbsence { get; set; }

        /// <summary>
        /// 併願大学の有無区分名称
        /// </summary>
        [JsonProperty("applyMultipleSchoolsUniversityPresenceOrAbsenceName")]
        public string ApplyMultipleSchoolsUniversityPresenceOrAbsenceName { get; set; }
    }

    /// <summary>
    /// 志望大学グループ情報
    /// </summary>
    [JsonObject]
    public class ChoiceUniversityGroupInformation
    {
        /// <summary>
        /// 地区別
        /// </summary>
        [JsonProperty("prefectureArea")]
        public string PrefectureArea { get; set; }

        /// <summary>
        /// 地区別名称
        /// </summary>
        [JsonProperty("prefectureAreaName")]
        public string PrefectureAreaName { get; set; }

        /// <summary>
        /// 志望大学グループ区分
        /// </summary>
        [JsonProperty("choiceUniversityGroupKubun")]
        public string ChoiceUniversityGroupKubun { get; set; }

        /// <summary>
        /// 志望大学グループ区分名称
        /// </summary>
        [JsonProperty("choiceUniversityGroupKubunName")]
        public string ChoiceUniversityGroupKubunName { get; set; }

        /// <summary>
        /// 大学難易度
        /// </summary>
        [JsonProperty("universityDifficultLevel")]
        public string UniversityDifficultLevel { get; set; }

        /// <summary>
        /// 大学難易度名称
        /// </summary>
        [JsonProperty("universityDifficultLevelName")]
        public string UniversityDifficultLevelName { get; set; }

        /// <summary>
        /// 希望専攻
        /// </summary>
        [JsonProperty("hopeCourse")]
        public string HopeCourse { get; set; }

        /// <summary>
        /// 希望専攻名称
        /// </summary>
        [JsonProperty("hopeCourseName")]
        public string HopeCourseName { get; set; }
    }

    /// <summary>
    /// 併願大学情報
    /// </summary>
    [JsonObject]
    public class ApplyMultipleSchoolsUniversityInformation
    {
        /// <summary>
        /// 志望大学区分
        /// </summary>
        [JsonProperty("choiceUniversityKubun")]
        public string ChoiceUniversityKubun { get; set; }

        /// <summary>
        /// 志望大学区分名称
        /// </summary>
        [JsonProperty("choiceUniversityKubunName")]
        public string ChoiceUniversityKubunName { get; set; }

        /// <summary>
        /// 大学コード
        /// </summary>
        [JsonProperty("universityCode")]
        public string UniversityCode { get; set; }

        /// <summary>
        /// 大学名称
        /// </summary>
        [JsonProperty("universityName")]
        public string UniversityName { get; set; }

        /// <summary>
        /// 学部コード
        /// </summary>
        [JsonProperty("departmentCode")]
        public string DepartmentCode { get; set; }

        /// <summary>
        /// 学部名称
        /// </summary>
        [JsonProperty("departmentName")]
        public string DepartmentName { get; set; }

        /// <summary>
        /// 学科コード
        /// </summary>
        [JsonProperty("gakkaCode")]
        public string GakkaCode { get; set; }

        /// <summary>
        /// 学科名称
        /// </summary>
        [JsonProperty("gakkaName")]
        public string GakkaName { get; set; }

        /// <summary>
        /// 日程区分
        /// </summary>
        [JsonProperty("scheduleKubun")]
        public string ScheduleKubun { get; set; }

        /// <summary>
        /// 日程区分名称
        /// </summary>
        [JsonProperty("scheduleName")]
        public string ScheduleName { get; set; }

        /// <summary>
        /// 方式区分
        /// </summary>
        [JsonProperty("methodKubun")]
        public string MethodKubun { get; set; }

        /// <summary>
        /// 方式区分名称
        /// </summary>
        [JsonProperty("methodName")]
        public string MethodName { get; set; }
    }

    /// <summary>
    /// 受験科目詳細情報
    /// </summary>
    [JsonObject]
    public class EntranceExamSubjectDetailInformation
    {
        /// <summary>
        /// 科目コード
        /// </summary>
        [JsonProperty("subjectCode")]
        public string SubjectCode { get; set; }

        /// <summary>
        /// 科目名称
        /// </summary>
        [JsonProperty("subjectName")]
        public string SubjectName { get; set; }

        /// <summary>
        /// 受験科目詳細情報
        /// </summary>
        [JsonProperty("examinationSubjectDetailInformation")]
        public List<ExaminationSubjectDetailInformation> ExaminationSubjectDetailInformation { get; set; }
    }
}

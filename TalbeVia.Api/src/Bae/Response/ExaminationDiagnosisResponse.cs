using Newtonsoft.Json;
using System.Collections.Generic;


namespace TalbeVia.Api.Bae.Response
{
    /// <summary>
    /// 受験科型明細
    /// </summary>
    [JsonObject]
    public class ExaminationSubjectDetailInformation
    {
        /// <summary>
        /// 科型分類コード
        /// </summary>
        [JsonProperty("subjectDetailCode")]
        public string SubjectDetailCode { get; set; }
        /// <summary>
        /// 科型分類名
        /// </summary>
        [JsonProperty("subjectDetailName")]
        public string SubjectDetailName { get; set; }
        /// <summary>
        /// 2次試験利用フラグ
        /// </summary>
        [JsonProperty("secondTimeTestUseFlag")]
        public string SecondTimeTestUseFlag { get; set; }
        /// <summary>
        /// 2次必須選択科型分類区分
        /// </summary>
        [JsonProperty("secondTimeTestMandatorySelectSubjectDetailKubun")]
        public string SecondTimeTestMandatorySelectSubjectDetailKubun { get; set; }
        /// <summary>
        /// 2次必須選択科型分類名
        /// </summary>
        [JsonProperty("secondTimeTestMandatorySelectSubjectDetailKubunName")]
        public string SecondTimeTestMandatorySelectSubjectDetailKubunName { get; set; }
        /// <summary>
        /// センター試験利用フラグ
        /// </summary>
        [JsonProperty("centerTestUseFlag")]
        public string CenterTestUseFlag { get; set; }
        /// <summary>
        /// センター必須選択科型分類区分
        /// </summary>
        [JsonProperty("centerTestMandatorySelectSubjectDetailKubun")]
        public string CenterTestMandatorySelectSubjectDetailKubun { get; set; }
        /// <summary>
        /// センター必須選択科型分類名
        /// </summary>
        [JsonProperty("centerTestMandatorySelectSubjectDetailKubunName")]
        public string CenterTestMandatorySelectSubjectDetailKubunName { get; set; }
    }

    /// <summary>
    /// 評価情報
    /// </summary>
    [JsonObject]
    public class AssessmentInformation
    {
        /// <summary>
        /// 模試区分コード
        /// </summary>
        [JsonProperty("practiceExamsCategory")]
        public string PracticeExamsCategory { get; set; }
        /// <summary>
        /// 模試区分名
        /// </summary>
        [JsonProperty("practiceExamsCategoryName")]
        public string PracticeExamsCategoryName { get; set; }
        /// <summary>
        /// 総合判定
        /// </summary>
        [JsonProperty("practiceExamsSynthesisJudge")]
        public string PracticeExamsSynthesisJudge { get; set; }
        /// <summary>
        /// 総合判定名
        /// </summary>
        [JsonProperty("practiceExamsSynthesisJudgeName")]
        public string PracticeExamsSynthesisJudgeName { get; set; }
        /// <summary>
        /// 模試実施年度コード
        /// </summary>
        [JsonProperty("practiceExamsExecutionSchoolYearCode")]
        public string PracticeExamsExecutionSchoolYearCode { get; set; }
        /// <summary>
        /// 模試実施年度名
        /// </summary>
        [JsonProperty("practiceExamsExecutionSchoolYearCodeName")]
        public string PracticeExamsExecutionSchoolYearCodeName { get; set; }
        /// <summary>
        /// 模試実施月
        /// </summary>
        [JsonProperty("practiceExamsExecutionMm")]
        public string PracticeExamsExecutionMm { get; set; }
        /// <summary>
        /// 模試実施月名
        /// </summary>
        [JsonProperty("practiceExamsExecutionMmName")]
        public string PracticeExamsExecutionMmName { get; set; }
        /// <summary>
        /// マーク記述区分
        /// </summary>
        [JsonProperty("markDescriptionKubun")]
        public string MarkDescriptionKubun { get; set; }
        /// <summary>
        /// マーク記述区分名
        /// </summary>
        [JsonProperty("markDescriptionKubunName")]
        public string MarkDescriptionKubunName { get; set; }
        /// <summary>
        /// 科目別評価情報
        /// </summary>
        [JsonProperty("subjectAssessmentInformation")]
        public List<SubjectAssessmentInformation> SubjectAssessmentInformation { get; set; }
    }

    /// <summary>
    /// 科目別評価情報
    /// </summary>
    [JsonObject]
    public class SubjectAssessmentInformation
    {
        /// <summary>
        /// 科目コード
        /// </summary>
        [JsonProperty("subjectCode")]
        public string SubjectCode { get; set; }
        /// <summary>
        /// 科目名
        /// </summary>
        [JsonProperty("subjectName")]
        public string SubjectName { get; set; }
        /// <summary>
        /// 偏差値
        /// </summary>
        [JsonProperty("deviation")]
        public int? Deviation { get; set; }
    }

    /// <summary>
    /// 強弱分野情報
    /// </summary>
    [JsonObject]
    public class StrongWeakInformation
    {
        /// <summary>
        /// 科目コード
        /// </summary>
        [JsonProperty("subjectCode")]
        public string SubjectCode { get; set; }
        /// <summary>
        /// 表示科目名
        /// </summary>
        [JsonProperty("displaySubjectName")]
        public string DisplaySubjectName { get; set; }
        /// <summary>
        /// 強弱分野
        /// </summary>
        [JsonProperty("strongWeak")]
        public string StrongWeak { get; set; }
        /// <summary>
        /// 強弱分野名
        /// </summary>
        [JsonProperty("strongWeakName")]
        public string StrongWeakName { get; set; }
        /// <summary>
        /// 強弱分野科型情報
        /// </summary>
        [JsonProperty("strongWeakSubjectDetailInformation")]
        public List<StrongWeakSubjectDetailInformation> StrongWeakSubjectDetailInformation { get; set; }
    }

    /// <summary>
    /// 強弱分野科型情報
    /// </summary>
    [JsonObject]
    public class StrongWeakSubjectDetailInformation
    {
        /// <summary>
        /// 表示科型名
        /// </summary>
        [JsonProperty("displaySubjectDetailName")]
        public string DisplaySubjectDetailName { get; set; }
        /// <summary>
        /// 強弱分野分野情報
        /// </summary>
        [JsonProperty("strongWeakFieldInformation")]
        public List<StrongWeakFieldInformation> StrongWeakFieldInformation { get; set; }
    }

    /// <summary>
    /// 強弱分野分野情報
    /// </summary>
    [JsonObject]
    public class StrongWeakFieldInformation
    {
        /// <summary>
        /// 分野コード
        /// </summary>
        [JsonProperty("fieldCode")]
        public string FieldCode { get; set; }
        /// <summary>
        /// 分野名
        /// </summary>
        [JsonProperty("fieldName")]
        public string FieldName { get; set; }
        /// <summary>
        /// 強弱分野
        /// </summary>
        [JsonProperty("strongWeak")]
        public string StrongWeak { get; set; }
        /// <summary>
        /// 強弱分野名
        /// </summary>
        [JsonProperty("strongWeakName")]
        public string StrongWeakName { get; set; }
    }

    /// <summary>
    /// 診断情報
    /// </summary>
    [JsonObject]
    public class DiagnosisInformation
    {
        /// <summary>
        /// 志望大学表示名
        /// </summary>
        [JsonProperty("displayChoiceUniversityName")]
        public string DisplayChoiceUniversityName { get; set; }
        /// <summary>
        /// 併願大学表示名
        /// </summary>
        [JsonProperty("displayApplyMultipleSchoolsUniversityName")]
        public string DisplayApplyMultipleSchoolsUniversityName { get; set; }
        /// <summary>
        /// 診断アドバイス全般
        /// </summary>
        [JsonProperty("diagnosisAdviceAll")]
        public string DiagnosisAdviceAll { get; set; }
        /// <summary>
        /// 診断アドバイス志望大学科型分類別
        /// </summary>
        [JsonProperty("diagnosisAdviceChoiceUniversitySubjectDetailCmn")]
        public string DiagnosisAdviceChoiceUniversitySubjectDetailCmn { get; set; }
        /// <summary>
        /// 診断アドバイス志望大学入試科型別
        /// </summary>
        [JsonProperty("diagnosisAdviceChoiceUniversityEntranceExamSubjectDetail")]
        public string DiagnosisAdviceChoiceUniversityEntranceExamSubjectDetail { get; set; }
        /// <summary>
        /// 診断アドバイス志望大学対策要優先科目別
        /// </summary>
        [JsonProperty("diagnosisAdviceChoiceUniversityPrioritySubjectCountermeasure")]
        public string DiagnosisAdviceChoiceUniversityPrioritySubjectCountermeasure { get; set; }
        /// <summary>
        /// 診断アドバイス入試科目模試成績別
        /// </summary>
        [JsonProperty("diagnosisAdviceEntranceExamSubjectPracticeExamsResult")]
        public string DiagnosisAdviceEntranceExamSubjectPracticeExamsResult { get; set; }
        /// <summary>
        /// コース診断情報
        /// </summary>
        [JsonProperty("courseDiagnosisInformation")]
        public List<CourseDiagnosisInformation> CourseDiagnosisInformation { get; set; }
        /// <summary>
        /// おすすめカルテ情報
        /// </summary>
        [JsonProperty("recommendKarteInformation")]
        public List<RecommendKarteInformation> RecommendKarteInformation { get; set; }
    }

    /// <summary>
    /// コース診断情報
    /// </summary>
    [JsonObject]
    public class CourseDiagnosisInformation
    {
        /// <summary>
        /// 科目コード
        /// </summary>
        [JsonProperty("subjectCode")]
        public string SubjectCode { get; set; }
        /// <summary>
        /// 科目名
        /// </summary>
        [JsonProperty("subjectName")]
        public string SubjectName { get; set; }
        /// <summary>
        /// コース
        /// </summary>
        [JsonProperty("course")]
        public string Course { get; set; }
        /// <summary>
        /// コース名
        /// </summary>
        [JsonProperty("courseName")]
        public string CourseName { get; set; }
        /// <summary>
        /// 優先順位
        /// </summary>
        [JsonProperty("priorityRanking")]
        public string PriorityRanking { get; set; }
    }

    /// <summary>
    /// おすすめカルテ情報
    /// </summary>
    [JsonObject]
    public class RecommendKarteInformation
    {
        /// <summary>
        /// 科目コード
        /// </summary>
        [JsonProperty("subjectCode")]
        public string SubjectCode { get; set; }
        /// <summary>
        /// 科目名
        /// </summary>
        [JsonProperty("subjectName")]
        public string SubjectName { get; set; }
        /// <summary>
        /// カテゴリID
        /// </summary>
        [JsonProperty("categoryID")]
        public string CategoryID { get; set; }
        /// <summary>
        /// カテゴリ名
        /// </summary>
        [JsonProperty("categoryName")]
        public string CategoryName { get; set; }
        /// <summary>
        /// カリキュラム種別ID
        /// </summary>
        [JsonProperty("curriculumTypeID")]
        public string CurriculumTypeID { get; set; }
        /// <summary>
        /// カリキュラム名
        /// </summary>
        [JsonProperty("curriculumName")]
        public string CurriculumName { get; set; }
        /// <summary>
        /// 取り組み標準時間
        /// </summary>
        [JsonProperty("approachStandardTime")]
        public string ApproachStandardTime { get; set; }
        /// <summary>
        /// 優先順位
        /// </summary>
        [JsonProperty("priorityRanking")]
        public string PriorityRanking { get; set; }
    }

    /// <summary>
    /// 受験診断レスポンス
    /// </summary>
    [JsonObject]
    public class ExaminationDiagnosisResponse : BaeApiResponseBase
    {
        /// <summary>
        /// 処理結果データ
        /// </summary>
        [JsonProperty("result")]
        public ExaminationDiagnosisResponseResult Result { get; set; }
    }

    /// <summary>
    /// 受験診断レスポンス処理結果データ
    /// </summary>
    [JsonObject]
    public class ExaminationDiagnosisResponseResult
    {
        /// <summary>
        /// 診断結果情報
        /// </summary>
        [JsonProperty("diagnosisResultInformation")]
        public DiagnosisResultInformations DiagnosisResultInformation { get; set; }
    }

    /// <summary>
    /// 診断結果情報
    /// </summary>
    [JsonObject]
    public class DiagnosisResultInformations
    {
        /// <summary>
        /// 診断結果履歴番号
        /// </summary>
        [JsonProperty("diagnosisResultHistoryNumber")]
        public int DiagnosisResultHistoryNumber { get; set; }
        /// <summary>
        /// 診断実行日時
        /// </summary>
        [JsonProperty("diagnosisDayTime")]
        public string DiagnosisDayTime { get; set; }
        /// <summary>
        /// 診断結果志望大学情報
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
        /// 診断情報
        /// </summary>
        [JsonProperty("diagnosisInformation")]
        public DiagnosisInformations DiagnosisInformation { get; set; }
        /// <summary>
        /// コース診断情報
        /// </summary>
        [JsonProperty("courseDiagnosisInformation")]
        public List<CourseDiagnosisInformation> CourseDiagnosisInformation { get; set; }
        /// <summary>
        /// おすすめカルテ情報
        /// </summary>
        [JsonProperty("recommendKarteInformation")]
        public List<RecommendKarteInformation> RecommendKarteInformation { get; set; }
    }

    /// <summary>
    /// 診断情報
    /// </summary>
    [JsonObject]
    public class DiagnosisInformations
    {
        /// <summary>
        /// 志望大学表示名
        /// </summary>
        [JsonProperty("choiceUniversityName")]
        public string ChoiceUniversityName { get; set; }
        /// <summary>
        /// 併願大学表示名
        /// </summary>
        [JsonProperty("applyMultipleSchoolsUniversityName")]
        public string ApplyMultipleSchoolsUniversityName { get; set; }
        /// <summary>
        /// 診断アドバイス全般
        /// </summary>
        [JsonProperty("diagnosisAdviceAll")]
        public string DiagnosisAdviceAll { get; set; }
        /// <summary>
        /// 診断アドバイス志望大学科型分類別
        /// </summary>
        [JsonProperty("diagnosisAdviceChoiceUniversitySubjectDetailCmn")]
        public string DiagnosisAdviceChoiceUniversitySubjectDetailCmn { get; set; }
        /// <summary>
        /// 診断アドバイス志望大学入試科型別
        /// </summary>
        [JsonProperty("diagnosisAdviceChoiceUniversityEntranceExamSubjectDetail")]
        public string DiagnosisAdviceChoiceUniversityEntranceExamSubjectDetail { get; set; }
        /// <summary>
        /// 診断アドバイス志望大学対策要優先科目別
        /// </summary>
        [JsonProperty("diagnosisAdviceChoiceUniversityPrioritySubjectCountermeasure")]
        public string DiagnosisAdviceChoiceUniversityPrioritySubjectCountermeasure { get; set; }
        /// <summary>
        /// 診断アドバイス入試科目模試成績別
        /// </summary>
        [JsonProperty("diagnosisAdviceEntranceExamSubjectPracticeExamsResult")]
        public string DiagnosisAdviceEntranceExamSubjectPracticeExamsResult { get; set; }
    }

    /// <summary>
    /// ギャップ診断レスポンス
    /// </summary>
    [JsonObject]
    public class GapDiagnosisGetResponse : BaeApiResponseBase
    {
        /// <summary>
        /// 処理結果データ
        /// </summary>
        [JsonProperty("result")]
        public GapDiagnosisGetResponseResult Result { get; set; }
    }

    /// <summary>
    /// ギャップ診断レスポンス処理結果データ
    /// </summary>
    [JsonObject]
    public class GapDiagnosisGetResponseResult
    {
        /// <summary>
        /// 診断結果情報
        /// </summary>
        [JsonProperty("diagnosisResultInformation")]
        public List<GapDiagnosisResultInformation> DiagnosisResultInformation { get; set; }
    }

    /// <summary>
    /// 診断結果情報
    /// </summary>
    [JsonObject]
    public class GapDiagnosisResultInformation
    {
        /// <summary>
        /// 診断結果履歴番号
        /// </summary>
        [JsonProperty("diagnosisResultHistoryNumber")]
        public int DiagnosisResultHistoryNumber { get; set; }
        /// <summary>
        /// 診断実行日時
        /// </summary>
        [JsonProperty("diagnosisDayTime")]
        public string DiagnosisDayTime { get; set; }
        /// <summary>
        /// 診断結果志望大学情報
        /// </summary>
        [JsonProperty("choiceUniversityInformation")]
        public GapChoiceUniversityInformation ChoiceUniversityInformation { get; set; }
        /// <summary>
        /// 志望大学グループ情報
        /// </summary>
        [JsonProperty("choiceUniversityGroupInformation")]
        public ChoiceUniversityGroupInformation ChoiceUniversityGroupInformation { get; set; }
        /// <summary>
        /// 診断入試科目科型情報一覧
        /// </summary>
        [JsonProperty("diagnosisEntranceExamSubjectDetailInformation")]
        public List<EntranceExamSubjectDetailInformation> DiagnosisEntranceExamSubjectDetailInformation { get; set; }
        /// <summary>
        /// 評価情報（GAP専用）
        /// </summary>
        [JsonProperty("assessmentInformation")]
        public GapAssessmentInformation AssessmentInformation { get; set; }
        /// <summary>
        /// 強弱分野情報
        /// </summary>
        [JsonProperty("strongWeakInformation")]
        public List<StrongWeakInformation> StrongWeakInformation { get; set; }
        /// <summary>
        /// 診断情報（GAP専用）
        /// </summary>
        [JsonProperty("diagnosticInformation")]
        public GapDiagnosticInformation DiagnosticInformation { get; set; }
    }

    /// <summary>
    /// ギャップ診断志望大学情報
    /// </summary>
    [JsonObject]
    public class GapChoiceUniversityInformation
    {
        /// <summary>
        /// 志望大学有無区分
        /// </summary>
        [JsonProperty("choiceUniversityPresenceKubun")]
        public string ChoiceUniversityPresenceKubun { get; set; }
        /// <summary>
        /// 志望大学区分
        /// </summary>
        [JsonProperty("choiceUniversityKubun")]
        public string ChoiceUniversityKubun { get; set; }
        /// <summary>
        /// 志望大学区分名
        /// </summary>
        [JsonProperty("choiceUniversityKubunName")]
        public string ChoiceUniversityKubunName { get; set; }
        /// <summary>
        /// 大学コード
        /// </summary>
        [JsonProperty("universityCode")]
        public string UniversityCode { get; set; }
        /// <summary>
        /// 大学名
        /// </summary>
        [JsonProperty("universityName")]
        public string UniversityName { get; set; }
        /// <summary>
        /// 学部コード
        /// </summary>
        [JsonProperty("departmentCode")]
        public string DepartmentCode { get; set; }
        /// <summary>
        /// 学部名
        /// </summary>
        [JsonProperty("departmentName")]
        public string DepartmentName { get; set; }
        /// <summary>
        /// 学科コード
        /// </summary>
        [JsonProperty("gakkaCode")]
        public string GakkaCode { get; set; }
        /// <summary>
        /// 学科名
        /// </summary>
        [JsonProperty("gakkaName")]
        public string GakkaName { get; set; }
        /// <summary>
        /// 入試日程区分
        /// </summary>
        [JsonProperty("scheduleKubun")]
        public string ScheduleKubun { get; set; }
        /// <summary>
        /// 入試日程名
        /// </summary>
        [JsonProperty("scheduleName")]
        public string ScheduleName { get; set; }
        /// <summary>
        /// 入試方式区分
        /// </summary>
        [JsonProperty("methodKubun")]
        public string MethodKubun { get; set; }
        /// <summary>
        /// 入試方式名
        /// </summary>
        [JsonProperty("methodName")]
        public string MethodName { get; set; }
        /// <summary>
        /// おすすめ試験の有無
        /// </summary>
        [JsonProperty("recommendExaminationPresenceOrAbsence")]
        public string RecommendExaminationPresenceOrAbsence { get; set; }
    }

    /// <summary>
    /// ギャップ診断評価情報
    /// </summary>
    [JsonObject]
    public class GapAssessmentInformation
    {
        /// <summary>
        /// 模試区分コード
        /// </summary>
        [JsonProperty("practiceExamsCategory")]
        public string PracticeExamsCategory { get; set; }
        /// <summary>
        /// 模試区分名
        /// </summary>
        [JsonProperty("practiceExamsCategoryName")]
        public string PracticeExamsCategoryName { get; set; }
        /// <summary>
        /// GTZ値
        /// </summary>
        [JsonProperty("generalGtz")]
        public string GeneralGtz { get; set; }
        /// <summary>
        /// 総合偏差値
        /// </summary>
        [JsonProperty("generalDeviation")]
        public string GeneralDeviation { get; set; }
        /// <summary>
        /// 模試実施年度コード
        /// </summary>
        [JsonProperty("practiceExamsExecutionSchoolYearCode")]
        public string PracticeExamsExecutionSchoolYearCode { get; set; }
        /// <summary>
        /// 模試実施年度名
        /// </summary>
        [JsonProperty("practiceExamsExecutionSchoolYearCodeName")]
        public string PracticeExamsExecutionSchoolYearCodeName { get; set; }
        /// <summary>
        /// 模試実施月
        /// </summary>
        [JsonProperty("practiceExamsExecutionMm")]
        public string PracticeExamsExecutionMm { get; set; }
        /// <summary>
        /// 模試実施月名
        /// </summary>
        [JsonProperty("practiceExamsExecutionMmName")]
        public string PracticeExamsExecutionMmName { get; set; }
        /// <summary>
        /// マーク記述区分
        /// </summary>
        [JsonProperty("markDescriptionKubun")]
        public string MarkDescriptionKubun { get; set; }
        /// <summary>
        /// マーク記述区分名
        /// </summary>
        [JsonProperty("markDescriptionKubunName")]
        public string MarkDescriptionKubunName { get; set; }
        /// <summary>
        /// 科目別評価情報
        /// </summary>
        [JsonProperty("subjectAssessmentInformation")]
        public List<GapSubjectAssessmentInformation> SubjectAssessmentInformation { get; set; }
    }

    /// <summary>
    /// 科目別評価情報
    /// </summary>
    [JsonObject]
    public class GapSubjectAssessmentInformation
    {
        /// <summary>
        /// 科目コード
        /// </summary>
        [JsonProperty("subjectCode")]
        public string SubjectCode { get; set; }
        /// <summary>
        /// 科目名
        /// </summary>
        [JsonProperty("subjectName")]
        public string SubjectName { get; set; }
        /// <summary>
        /// 科型コード
        /// </summary>
        [JsonProperty("subjectDetailCode")]
        public string SubjectDetailCode { get; set; }
        /// <summary>
        /// 科型名
        /// </summary>
        [JsonProperty("subjectDetailName")]
        public string SubjectDetailName { get; set; }
        /// <summary>
        /// GTZ値
        /// </summary>
        [JsonProperty("gtz")]
        public string GTZ { get; set; }
        /// <summary>
        /// 偏差値
        /// </summary>
        [JsonProperty("deviation")]
        public string Deviation { get; set; }
    }

    /// <summary>
    /// 診断情報（ギャップ診断専用）
    /// </summary>
    [JsonObject]
    public class GapDiagnosticInformation
    {
        /// <summary>
        /// 大学属性情報
        /// </summary>
        [JsonProperty("universityAttributeInformation")]
        public UniversityAttributeInformation UniversityAttributeInformation { get; set; }
        /// <summary>
        /// 志望大学アドバイス
        /// </summary>
        [JsonProperty("choiceUniversityAdvice")]
        public ChoiceUniversityAdvice ChoiceUniversityAdvice { get; set; }
        /// <summary>
        /// 科目優先順位
        /// </summary>
        [JsonProperty("subjectPriorityOrder")]
        public List<SubjectPriorityOrder> SubjectPriorityOrder { get; set; }
        /// <summary>
        /// 学習科目優先順位
        /// </summary>
        [JsonProperty("learningSubjectPriorityOrder")]
        public List<LearningSubjectPriorityOrder> LearningSubjectPriorityOrder { get; set; }
        /// <summary>
        /// ギャップ診断　診断時期情報
        /// </summary>
        [JsonProperty("diagnosisTimeInformation")]
        public GapDiagnosisSeason DiagnosisTimeInformation { get; set; }
        /// <summary>
        /// GTZギャップ
        /// </summary>
        [JsonProperty("gtzGap")]
        public GtzGap GtzGap { get; set; }
        /// <summary>
        /// 科目別優先順位（ギャップ考慮）
        /// </summary>
        [JsonProperty("learningSubjectPriorityOrderConsiderGap")]
        public List<LearningSubjectPriorityOrderConsiderGap> LearningSubjectPriorityOrderConsiderGap { get; set; }
        /// <summary>
        /// 科目別 優先分野アドバイス情報
        /// </summary>
        [JsonProperty("priorityFieldAdviceBySubject")]
        public List<PriorityFieldAdviceBySubject> PriorityFieldAdviceBySubject { get; set; }
        /// <summary>
        /// 推奨動画情報
        /// </summary>
        [JsonProperty("recommendedVideoUrl")]
        public List<RecommendedVideoUrl> RecommendedVideoUrl { get; set; }
        /// <summary>
        /// 推奨デジタル教材
        /// </summary>
        [JsonProperty("recommendDigitalLessons")]
        public List<RecommendDigitalLesson> RecommendDigitalLessons { get; set; }
        /// <summary>
        /// 出る基礎情報
        /// </summary>
        [JsonProperty("derukisoInformation")]
        public List<DerukisoInformation> DerukisoInformation { get; set; }
    }

    /// <summary>
    /// 大学属性情報
    /// </summary>
    [JsonObject]
    public class UniversityAttributeInformation
    {
        /// <summary>
        /// 大学ID
        /// </summary>
        [JsonProperty("universityID")]
        public string UniversityID { get; set; }
        /// <summary>
        /// 大学区分カテゴリコード
        /// </summary>
        [JsonProperty("universityCategoryCode")]
        public string UniversityCategoryCode { get; set; }
        /// <summary>
        /// 目標GTZ値
        /// </summary>
        [JsonProperty("targetGtz")]
        public string TargetGtz { get; set; }
        /// <summary>
        /// 英語外部検定アドバイスコード
        /// </summary>
        [JsonProperty("englishTestAdviceCode")]
        public string EnglishTestAdviceCode { get; set; }
        /// <summary>
        /// 英語外部検定アドバイス
        /// </summary>
        [JsonProperty("englishTestAdvice")]
        public string EnglishTestAdvice { get; set; }
        /// <summary>
        /// 国語外部検定アドバイスコード
        /// </summary>
        [JsonProperty("japaneseTestAdviceCode")]
        public string JapaneseTestAdviceCode { get; set; }
        /// <summary>
        /// 国語外部検定アドバイス
        /// </summary>
        [JsonProperty("japaneseTestAdvice")]
        public string JapaneseTestAdvice { get; set; }
        /// <summary>
        /// 年度区分
        /// </summary>
        [JsonProperty("calendarKubun")]
        public string CalendarKubun { get; set; }
    }

    /// <summary>
    /// 志望大学アドバイス
    /// </summary>
    [JsonObject]
    public class ChoiceUniversityAdvice
    {
        /// <summary>
        /// アドバイスコード
        /// </summary>
        [JsonProperty("adviceCode")]
        public string AdviceCode { get; set; }
        /// <summary>
        /// アドバイス
        /// </summary>
        [JsonProperty("advice")]
        public string Advice { get; set; }
    }

    /// <summary>
    /// 科目優先順位
    /// </summary>
    [JsonObject]
    public class SubjectPriorityOrder
    {
        /// <summary>
        /// 科目コード
        /// </summary>
        [JsonProperty("subjectCode")]
        public string SubjectCode { get; set; }
        /// <summary>
        /// 科目名
        /// </summary>
        [JsonProperty("subjectName")]
        public string SubjectName { get; set; }
        /// <summary>
        /// 優先順位
        /// </summary>
        [JsonProperty("priorityRanking")]
        public int PriorityRanking { get; set; }
    }

    /// <summary>
    /// 学習科目優先順位
    /// </summary>
    [JsonObject]
    public class LearningSubjectPriorityOrder
    {
        /// <summary>
        /// 科目コード
        /// </summary>
        [JsonProperty("subjectCode")]
        public string SubjectCode { get; set; }
        /// <summary>
        /// 科目名
        /// </summary>
        [JsonProperty("subjectName")]
        public string SubjectName { get; set; }
        /// <summary>
        /// 科型コード
        /// </summary>
        [JsonProperty("subjectDetailCode")]
        public string SubjectDetailCode { get; set; }
        /// <summary>
        /// 科型名
        /// </summary>
        [JsonProperty("subjectDetailName")]
        public string SubjectDetailName { get; set; }
        /// <summary>
        /// 優先順位
        /// </summary>
        [JsonProperty("priorityRanking")]
        public string PriorityRanking { get; set; }
    }

    /// <summary>
    /// GTZギャップ
    /// </summary>
    [JsonObject]
    public class GtzGap
    {
        /// <summary>
        /// 総合GTZ値
        /// </summary>
        [JsonProperty("generalGtz")]
        public string GeneralGtz { get; set; }
        /// <summary>
        /// 総合GTZギャップ
        /// </summary>
        [JsonProperty("generalGtzGap")]
        public string GeneralGtzGap { get; set; }
        /// <summary>
        /// 科目別ギャップ情報
        /// </summary>
        [JsonProperty("subjectGapInformation")]
        public List<SubjectGapInformation> SubjectGapInformation { get; set; }
    }

    /// <summary>
    /// 科目別ギャップ情報
    /// </summary>
    [JsonObject]
    public class SubjectGapInformation
    {
        /// <summary>
        /// 科目コード
        /// </summary>
        [JsonProperty("subjectCode")]
        public string SubjectCode { get; set; }
        /// <summary>
        /// 科目名
        /// </summary>
        [JsonProperty("subjectName")]
        public string SubjectName { get; set; }
        /// <summary>
        /// 科型コード
        /// </summary>
        [JsonProperty("subjectDetailCode")]
        public string SubjectDetailCode { get; set; }
        /// <summary>
        /// 科型名
        /// </summary>
        [JsonProperty("subjectDetailName")]
        public string SubjectDetailName { get; set; }
        /// <summary>
        /// 目標GTZ値
        /// </summary>
        [JsonProperty("targetGtz")]
        public string TargetGtz { get; set; }
        /// <summary>
        /// 入力GTZ値
        /// </summary>
        [JsonProperty("inputGtz")]
        public string InputGtz { get; set; }
        /// <summary>
        /// GTZギャップ値
        /// </summary>
        [JsonProperty("gap")]
        public string Gap { get; set; }
    }

    /// <summary>
    /// 科目別優先順位（ギャップ考慮）
    /// </summary>
    [JsonObject]
    public class LearningSubjectPriorityOrderConsiderGap
    {
        /// <summary>
        /// 科目コード
        /// </summary>
        [JsonProperty("subjectCode")]
        public string SubjectCode { get; set; }
        /// <summary>
        /// 科目名
        /// </summary>
        [JsonProperty("subjectName")]
        public string SubjectName { get; set; }
        /// <summary>
        /// 科型コード
        /// </summary>
        [JsonProperty("subjectDetailCode")]
        public string SubjectDetailCode { get; set; }
        /// <summary>
        /// 科型名
        /// </summary>
        [JsonProperty("subjectDetailName")]
        public string SubjectDetailName { get; set; }
        /// <summary>
        /// 優先順位
        /// </summary>
        [JsonProperty("priorityRanking")]
        public string PriorityRanking { get; set; }
        /// <summary>
        /// ギャップ有無
        /// </summary>
        [JsonProperty("gapPresence")]
        public string GapPresence { get; set; }
    }

    /// <summary>
    /// 科目別 優先分野アドバイス情報
    /// </summary>
    [JsonObject]
    public class PriorityFieldAdviceBySubject
    {
        /// <summary>
        /// 科目コード
        /// </summary>
        [JsonProperty("subjectCode")]
        public string SubjectCode { get; set; }
        /// <summary>
        /// 科目名
        /// </summary>
        [JsonProperty("subjectName")]
        public string SubjectName { get; set; }
        /// <summary>
        /// 科型コード
        /// </summary>
        [JsonProperty("subjectDetailCode")]
        public string SubjectDetailCode { get; set; }
        /// <summary>
        /// 科型名
        /// </summary>
        [JsonProperty("subjectDetailName")]
        public string SubjectDetailName { get; set; }
        /// <summary>
        /// 分野コード
        /// </summary>
        [JsonProperty("fieldCode")]
        public string FieldCode { get; set; }
        /// <summary>
        /// 分野名
        /// </summary>
        [JsonProperty("fieldName")]
        public string FieldName { get; set; }
        /// <summary>
        /// アドバイスコード
        /// </summary>
        [JsonProperty("adviceCode")]
        public string AdviceCode { get; set; }
        /// <summary>
        /// アドバイス
        /// </summary>
        [JsonProperty("advice")]
        public string Advice { get; set; }
    }
}

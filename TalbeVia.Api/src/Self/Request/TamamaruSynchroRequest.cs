using TalbeVia.Api.Bae.Response;
using TalbeVia.Api.Common;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace TalbeVia.Api.Self.Request
{
    /// <summary>
    /// たまドラ自走化ドタバタ対策のリクエスト
    /// </summary>
    [JsonObject]
    public class TamamaruSynchroRequest : BelraToRequest
    {
        /// <summary>キー情報</summary>
        [JsonProperty("accessKey")]
        public string AccessKey { get; set; }

        /// <summary>年月情報</summary>
        [JsonProperty("yearMonthNo")]
        public string YearMonthNo { get; set; }

        /// <summary>年月情報一覧</summary>
        [JsonProperty("yearMonth")]
        public List<TamamaruSynchroRequestYearMonth> YearMonth { get; set; }

        /// <summary>行動日</summary>
        [JsonProperty("bizDate")]
        public string BizDate { get; set; }

        /// <summary>生徒ID</summary>
        [JsonProperty("userId")]
        public string UserId { get; set; }

        /// <summary>回線</summary>
        [JsonProperty("line")]
        public string Line { get; set; }

        /// <summary>学年情報</summary>
        [JsonProperty("schoolYearCode")]
        public string SchoolYearCode { get; set; }

        /// <summary>都道府県コード</summary>
        [JsonProperty("residePrefectureCode")]
        public string ResidePrefectureCode { get; set; }

        /// <summary>生徒氏名_ニックネーム</summary>
        [JsonProperty("nickname")]
        public string Nickname { get; set; }

        /// <summary>中学ハイブリッド区分</summary>
        [JsonProperty("chuHybridFlag")]
        public string ChuHybridFlag { get; set; }

        /// <summary>高校学習開始月</summary>
        [JsonProperty("kouStartMonth")]
        public string KouStartMonth { get; set; }

        /// <summary>診断テスト情報</summary>
        [JsonProperty("diagnosis")]
        public TamamaruSynchroRequestDiagnosis Diagnosis { get; set; }
        
        /// <summary>志望大学情報</summary>
        [JsonProperty("applyUniversity")]
        public TamamaruSynchroRequestApplyUniversity ApplyUniversity { get; set; }
        
        /// <summary>目標達成度測定テスト情報</summary>
        [JsonProperty("task")]
        public TamamaruSynchroRequestTask Task { get; set; }
        
        /// <summary>学校情報</summary>
        [JsonProperty("school")]
        public TamamaruSynchroRequestSchool School { get; set; }
		
		/// <summary>共通テスト</summary>
        [JsonProperty("centerTestDate")]
        public string CenterTestDate { get; set; }
		
        /// <summary>拡張項目情報</summary>
        [JsonProperty("extentions")]
        public List<TamamaruSynchroRequestExtention> Extentions { get; set; }
    }
	
    /// <summary>
    /// 年月情報
    /// </summary>
    [JsonObject]
    public class TamamaruSynchroRequestYearMonth
    {
        /// <summary>１年周期No</summary>
        [JsonProperty("yearMonthNo")]
        public string YearMonthNo { get; set; }

        /// <summary>年月開始日_yyyyMMdd</summary>
        [JsonProperty("yearMonthStartDay")]
        public string YearMonthStartDay { get; set; }

        /// <summary>年月終了日_yyyyMMdd</summary>
        [JsonProperty("yearMonthEndDay")]
        public string YearMonthEndDay { get; set; }

        /// <summary>通信スケジュール</summary>
        [JsonProperty("communicationSchedule")]
        public List<TamamaruSynchroRequestComSchedule> CommunicationSchedule { get; set; }
    }

    /// <summary>
    /// 通信スケジュール情報
    /// </summary>
    [JsonObject]
    public class TamamaruSynchroRequestComSchedule
    {
        /// <summary>通信区分</summary>
        [JsonProperty("communicationKbn")]
        public string CommunicationKbn { get; set; }

        /// <summary>通信開始日_yyyyMMdd</summary>
        [JsonProperty("communicationStartDay")]
        public string CommunicationStartDay { get; set; }

        /// <summary>通信終了日_yyyyMMdd</summary>
        [JsonProperty("communicationEndDay")]
        public string CommunicationEndDay { get; set; }
    }

    /// <summary>
    /// 診断テスト情報
    /// </summary>
    [JsonObject]
    public class TamamaruSynchroRequestDiagnosis
    {
        /// <summary>（診断テスト結果情報）</summary>
        [JsonProperty("diagnosisResultInformation")]
        public List<DiagnosisResultInformation> DiagnosisResultInformation { get; set; }

        /// <summary>模試テスト-入力状況</summary>
        [JsonProperty("practiceExamsInputFlag")]
        public string PracticeExamsInputFlag { get; set; }

        /// <summary>受験科目-入力フラグ</summary>
        [JsonProperty("examinationSubjectInputFlag")]
        public string ExaminationSubjectInputFlag { get; set; }

        /// <summary>当月診断完了</summary>
        [JsonProperty("currentMonthDiagnosisDoneFlag")]
        public string CurrentMonthDiagnosisDoneFlag { get; set; }
    }

    /// <summary>
    /// 志望大学情報
    /// </summary>
    [JsonObject]
    public class TamamaruSynchroRequestApplyUniversity
    {
        /// <summary>（志望大学決定フラグ）</summary>
        [JsonProperty("choiceUniversityDecisionFlg")]
        public string ChoiceUniversityDecisionFlg { get; set; }

        /// <summary>志望大学情報一覧</summary>
        [JsonProperty("choiceUniversityInformation")]
        public List<TamamaruSynchroRequestChoiceUniversityInformation> ChoiceUniversityInformation { get; set; }

        /// <summary>志望大学グループ情報</summary>
        [JsonProperty("choiceUniversityGroupInformation")]
        public TamamaruSynchroRequestChoiceUniversityGroupInformation ChoiceUniversityGroupInformation { get; set; }
    }

    /// <summary>
    /// 志望大学情報一覧
    /// </summary>
    [JsonObject]
    public class TamamaruSynchroRequestChoiceUniversityInformation
    {
        /// <summary>志望大学区分</summary>
        [JsonProperty("choiceUniversityKubun")]
        public string ChoiceUniversityKubun { get; set; }

        /// <summary>志望大学区分名</summary>
        [JsonProperty("choiceUniversityKubunName")]
        public string ChoiceUniversityKubunName { get; set; }

        /// <summary>志望大学コード</summary>
        [JsonProperty("universityCode")]
        public string UniversityCode { get; set; }

        /// <summary>志望大学名</summary>
        [JsonProperty("universityName")]
        public string UniversityName { get; set; }

        /// <summary>志望学部コード</summary>
        [JsonProperty("departmentCode")]
        public string DepartmentCode { get; set; }

        /// <summary>志望学部名</summary>
        [JsonProperty("departmentName")]
        public string DepartmentName { get; set; }
    }

    /// <summary>
    /// 志望大学グループ情報
    /// </summary>
    [JsonObject]
    public class TamamaruSynchroRequestChoiceUniversityGroupInformation
    {
        /// <summary>地域</summary>
        [JsonProperty("prefectureArea")]
        public string PrefectureArea { get; set; }

        /// <summary>地域名称</summary>
        [JsonProperty("prefectureAreaName")]
        public string PrefectureAreaName { get; set; }

        /// <summary>志望大学グループ区分</summary>
        [JsonProperty("choiceUniversityGroupKubun")]
        public string ChoiceUniversityGroupKubun { get; set; }

        /// <summary>志望大学グループ区分名称</summary>
        [JsonProperty("choiceUniversityGroupKubunName")]
        public string ChoiceUniversityGroupKubunName { get; set; }

        /// <summary>志望大学難易度</summary>
        [JsonProperty("universityDifficultLevel")]
        public string UniversityDifficultLevel { get; set; }

        /// <summary>志望大学難易度名</summary>
        [JsonProperty("universityDifficultLevelName")]
        public string UniversityDifficultLevelName { get; set; }

        /// <summary>志望コース</summary>
        [JsonProperty("hopeCourse")]
        public string HopeCourse { get; set; }

        /// <summary>志望コース名</summary>
        [JsonProperty("hopeCourseName")]
        public string HopeCourseName { get; set; }
    }

    /// <summary>
    /// 目標達成度測定テスト情報
    /// </summary>
    [JsonObject]
    public class TamamaruSynchroRequestTask
    {
        /// <summary>昨日の学習習慣測定完了件数</summary>
        [JsonProperty("yesterdayDoneCount")]
        public string YesterdayDoneCount { get; set; }
    }

    /// <summary>
    /// 学校情報
    /// </summary>
    [JsonObject]
    public class TamamaruSynchroRequestSchool
    {
        /// <summary>学校コード</summary>
        [JsonProperty("schoolCode")]
        public string SchoolCode { get; set; }

        /// <summary>学校名</summary>
        [JsonProperty("schoolName")]
        public string SchoolName { get; set; }

        /// <summary>内申点</summary>
        [JsonProperty("ngk")]
        public string Ngk { get; set; }

        /// <summary>学期</summary>
        [JsonProperty("semester")]
        public string Semester { get; set; }

        /// <summary>定期考査</summary>
        [JsonProperty("routineTest")]
        public List<TamamaruSynchroRequestRoutineTest> RoutineTest { get; set; }

        /// <summary>模試情報</summary>
        [JsonProperty("practiceExams")]
        public List<TamamaruSynchroRequestPracticeExams> PracticeExams { get; set; }

        /// <summary>考査情報</summary>
        [JsonProperty("verifications")]
        public List<TamamaruSynchroRequestVerification> Verifications { get; set; }

        /// <summary>講座情報-面談スケジュール</summary>
        [JsonProperty("courseCommunicationSchedules")]
        public List<TamamaruSynchroRequestCourseCommunicationSchedule> CourseCommunicationSchedules { get; set; }
    }

    /// <summary>
    /// 定期考査
    /// </summary>
    [JsonObject]
    public class TamamaruSynchroRequestRoutineTest
    {
        /// <summary>定期考査 回数</summary>
        [JsonProperty("testNumber")]
        public string TestNumber { get; set; }

        /// <summary>定期考査 開始日</summary>
        [JsonProperty("startDate")]
        public string StartDate { get; set; }
    }

    /// <summary>
    /// 模試情報
    /// </summary>
    [JsonObject]
    public class TamamaruSynchroRequestPracticeExams
    {
        /// <summary>模試 回数</summary>
        [JsonProperty("practiceExamsNumber")]
        public string PracticeExamsNumber { get; set; }

        /// <summary>模試 開始日</summary>
        [JsonProperty("practiceExamsDate")]
        public string PracticeExamsDate { get; set; }
    }

    /// <summary>
    /// 考査情報
    /// </summary>
    [JsonObject]
    public class TamamaruSynchroRequestVerification
    {
        /// <summary>考査 種類</summary>
        [JsonProperty("verificationType")]
        public string VerificationType { get; set; }

        /// <summary>考査 開始日</summary>
        [JsonProperty("verificationDate")]
        public string VerificationDate { get; set; }
    }

    /// <summary>
    /// 講座情報-面談スケジュール
    /// </summary>
    [JsonObject]
    public class TamamaruSynchroRequestCourseCommunicationSchedule
    {
        /// <summary>面談スケジュール 日付</summary>
        [JsonProperty("courseCommunicationDate")]
        public string CourseCommunicationDate { get; set; }
    }

    /// <summary>
    /// 拡張項目情報
    /// </summary>
    [JsonObject]
    public class TamamaruSynchroRequestExtention
    {
        /// <summary>アプリケーションID</summary>
        [JsonProperty("appliID")]
        public string AppliID { get; set; }

        /// <summary>コード1</summary>
        [JsonProperty("key1")]
        public string Key1 { get; set; }

        /// <summary>コード2</summary>
        [JsonProperty("key2")]
        public string Key2 { get; set; }

        /// <summary>コード3</summary>
        [JsonProperty("key3")]
        public string Key3 { get; set; }

        /// <summary>値</summary>
        [JsonProperty("value")]
        public string Value { get; set; }
    }
}

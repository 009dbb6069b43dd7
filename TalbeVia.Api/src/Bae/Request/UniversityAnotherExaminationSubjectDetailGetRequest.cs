using Newtonsoft.Json;

namespace TalbeVia.Api.Bae.Request
{
    /// <summary>
    /// 大学別併設模試科目取得リクエストクラス
    /// </summary>
    [JsonObject]
    public class UniversityAnotherExaminationSubjectDetailGetRequest : BaeApiRequestBase
    {
        /// <summary>
        /// パラメータを取得
        /// または、パラメータを設定
        /// </summary>
        [JsonProperty("params")]
        public UniversityAnotherExaminationSubjectDetailGetRequestParam Params { get; set; }

        /// <summary>
        /// メソッドを取得
        /// または、メソッドを設定
        /// </summary>
        [JsonProperty("method")]
        public override string Method { get; } = "kzemiExaminationDiagnosis.universityAnotherExaminationSubjectDetail.get";
    }

    /// <summary>
    /// 大学別併設模試科目取得リクエストパラメータクラス
    /// </summary>
    [JsonObject]
    public class UniversityAnotherExaminationSubjectDetailGetRequestParam
    {
        /// <summary>
        /// 路線情報を取得
        /// または、路線情報を設定
        /// </summary>
        [JsonProperty("line")]
        public string Line { get; set; }

        /// <summary>
        /// 学年コードコードを取得
        /// または、学年コードを設定
        /// </summary>
        [JsonProperty("schoolYearCode")]
        public string SchoolYearCode { get; set; }

        /// <summary>
        /// 希望大学情報を取得
        /// または、希望大学情報を設定
        /// </summary>
        [JsonProperty("choiceUniversityInformation")]
        public ChoiceUniversityInfo ChoiceUniversityInformation { get; set; }

        /// <summary>
        /// 希望大学グループ情報を取得
        /// または、希望大学グループ情報を設定
        /// </summary>
        [JsonProperty("choiceUniversityGroupInformation")]
        public ChoiceUniversityGroupInfo ChoiceUniversityGroupInformation { get; set; }
    }

    /// <summary>
    /// 希望大学情報
    /// </summary>
    public class ChoiceUniversityInfo
    {
        /// <summary>
        /// 大学コードを取得
        /// または、大学コードを設定
        /// </summary>
        [JsonProperty("universityCode")]
        public string UniversityCode { get; set; }

        /// <summary>
        /// 学部コードを取得
        /// または、学部コードを設定
        /// </summary>
        [JsonProperty("departmentCode")]
        public string DepartmentCode { get; set; }

        /// <summary>
        /// 学科コードを取得
        /// または、学科コードを設定
        /// </summary>
        [JsonProperty("gakkatCode")]
        public string GakkatCode { get; set; }

        /// <summary>
        /// 基準マスタ日程区分を取得
        /// または、基準マスタ日程区分を設定
        /// </summary>
        [JsonProperty("scheduleKubun")]
        public string ScheduleKubun { get; set; }

        /// <summary>
        /// 基準マスタ方式区分を取得
        /// または、基準マスタ方式区分を設定
        /// </summary>
        [JsonProperty("methodKubun")]
        public string MethodKubun { get; set; }
    }

    /// <summary>
    /// 希望大学グループ情報
    /// </summary>
    public class ChoiceUniversityGroupInfo
    {
        /// <summary>
        /// 大学区分を取得
        /// または、大学区分を設定
        /// </summary>
        [JsonProperty("universityKubun")]
        public string UniversityKubun { get; set; }

        /// <summary>
        /// 大学難易を取得
        /// または、大学難易を設定
        /// </summary>
        [JsonProperty("universityDifficultLevel")]
        public string UniversityDifficultLevel { get; set; }

        /// <summary>
        /// 志望進路を取得
        /// または、志望進路を設定
        /// </summary>
        [JsonProperty("hopeCourse")]
        public string HopeCourse { get; set; }
    }
}

using Newtonsoft.Json;
using System.Collections.Generic;

namespace TalbeVia.Api.Bae.Response
{
    /// <summary>
    /// BAE会員情報の結果詳細です。(JSON-RPC SCHLストア会員情報照会)
    /// </summary>
    [JsonObject]
    public class MemberInfoGetResponseResultDetail
    {
        /// <summary>
        /// 会員IDを取得します。
        /// </summary>
        [JsonProperty(PropertyName = "memberId")]
        public string MemberId { get; set; }

        /// <summary>
        /// 生年月日を取得します。
        /// </summary>
        [JsonProperty(PropertyName = "birthday")]
        public string Birthday { get; set; }

        /// <summary>
        /// 商品系列コードを取得します。
        /// </summary>
        [JsonProperty(PropertyName = "productLineCode")]
        public string ProductLineCode { get; set; }

        /// <summary>
        /// 現在学年コードを取得します。
        /// </summary>
        [JsonProperty(PropertyName = "currentSchoolYearCode")]
        public string CurrentSchoolYearCode { get; set; }

        /// <summary>
        /// 現在学年の契約月数を取得します。
        /// </summary>
        [JsonProperty(PropertyName = "currentYearMonthNo")]
        public string CurrentYearMonthNo { get; set; }

        /// <summary>
        /// 最新契約時月ボリュームを取得します。
        /// </summary>
        [JsonProperty(PropertyName = "latestContractMonthlyVolume")]
        public string LatestContractMonthlyVolume { get; set; }

        /// <summary>
        /// 居住都道府県コードを取得します。
        /// </summary>
        [JsonProperty(PropertyName = "residePrefectureCode")]
        public string ResidePrefectureCode { get; set; }

        /// <summary>
        /// 入学都道府県コードを取得します。
        /// </summary>
        [JsonProperty(PropertyName = "appendixPrefectureCode")]
        public string AppendixPrefectureCode { get; set; }

        /// <summary>
        /// 入試方法を取得します。
        /// </summary>
        [JsonProperty(PropertyName = "lessonEntranceExamMode")]
        public string LessonEntranceExamMode { get; set; }

        /// <summary>
        /// 強制退会区分を取得します。
        /// </summary>
        [JsonProperty(PropertyName = "withdrawKubun")]
        public string WithdrawKubun { get; set; }

        /// <summary>
        /// 夏期特別期間受講フラグを取得します。
        /// </summary>
        [JsonProperty(PropertyName = "seminarExtendFlag")]
        public string SeminarExtendFlag { get; set; }

        /// <summary>
        /// 難関私大システム登録フラグを取得します。
        /// </summary>
        [JsonProperty(PropertyName = "difficultPrivateFlag")]
        public string DifficultPrivateFlag { get; set; }

        /// <summary>
        /// 来学年出荷済フラグを取得します。
        /// </summary>
        [JsonProperty(PropertyName = "nextMonthShippingDoneFlag")]
        public string NextMonthShippingDoneFlag { get; set; }

        /// <summary>
        /// 最新契約学年別月ボリューム単位を取得します。
        /// </summary>
        [JsonProperty(PropertyName = "latestContractSchoolYearUnit")]
        public List<MemberInfoGetResponseResultSchoolYearUnit> LatestContractSchoolYearUnit { get; set; }

        /// <summary>
        /// 契約月単位を取得します。
        /// </summary>
        [JsonProperty(PropertyName = "contractMmUnit")]
        public List<MemberInfoGetResponseResultContractMmUnit> ContractMmUnit { get; set; }
    }

    /// <summary>
    /// BAE会員情報の契約月ボリューム単位です。(JSON-RPC SCHLストア会員情報照会)
    /// </summary>
    [JsonObject]
    public class MemberInfoGetResponseResultSchoolYearUnit
    {
        /// <summary>
        /// 学年コードを取得します。
        /// </summary>
        [JsonProperty(PropertyName = "schoolYearCode")]
        public string SchoolYearCode { get; set; }

        /// <summary>
        /// 契約時月ボリュームを取得します。
        /// </summary>
        [JsonProperty(PropertyName = "contractMonthlyVolume")]
        public string ContractMonthlyVolume { get; set; }

        /// <summary>
        /// 入学都道府県コードを取得します。
        /// </summary>
        [JsonProperty(PropertyName = "appendixPrefectureCode")]
        public string AppendixPrefectureCode { get; set; }

        /// <summary>
        /// 出荷済フラグを取得します。
        /// </summary>
        [JsonProperty(PropertyName = "shippingDoneFlag")]
        public string ShippingDoneFlag { get; set; }

        /// <summary>
        /// 難関私大システム登録フラグを取得します。
        /// </summary>
        [JsonProperty(PropertyName = "difficultPrivateFlag")]
        public string DifficultPrivateFlag { get; set; }

        /// <summary>
        /// 科目別情報を取得します。
        /// </summary>
        [JsonProperty(PropertyName = "subjectInformation")]
        public List<MemberInfoGetResponseResultSubjectInfo> SubjectInformation { get; set; }
    }

    /// <summary>
    /// 会員情報の契約月単位です。(JSON-RPC SCHLストア会員情報照会)
    /// </summary>
    [JsonObject]
    public class MemberInfoGetResponseResultContractMmUnit
    {
        /// <summary>
        /// 学年コードを取得します。
        /// </summary>
        [JsonProperty(PropertyName = "schoolYearCode")]
        public string SchoolYearCode { get; set; }

        /// <summary>
        /// 契約時月ボリュームを取得します。
        /// </summary>
        [JsonProperty(PropertyName = "contractMonthlyVolume")]
        public string ContractMonthlyVolume { get; set; }

        /// <summary>
        /// 入学都道府県コードを取得します。
        /// </summary>
        [JsonProperty(PropertyName = "appendixPrefectureCode")]
        public string AppendixPrefectureCode { get; set; }

        /// <summary>
        /// 入試方法を取得します。
        /// </summary>
        [JsonProperty(PropertyName = "lessonEntranceExamMode")]
        public string LessonEntranceExamMode { get; set; }

        /// <summary>
        /// 出荷済フラグを取得します。
        /// </summary>
        [JsonProperty(PropertyName = "shippingDoneFlag")]
        public string ShippingDoneFlag { get; set; }

        /// <summary>
        /// 難関私大システム登録フラグを取得します。
        /// </summary>
        [JsonProperty(PropertyName = "difficultPrivateFlag")]
        public string DifficultPrivateFlag { get; set; }

        /// <summary>
        /// 契約終了日を取得します。
        /// </summary>
        [JsonProperty(PropertyName = "contractEndYmd")]
        public string ContractEndYmd { get; set; }

        /// <summary>
        /// 決定状況を取得します。
        /// </summary>
        [JsonProperty(PropertyName = "decisionType")]
        public string DecisionType { get; set; }

        /// <summary>
        /// 契約時出荷状態区分を取得します。
        /// </summary>
        [JsonProperty(PropertyName = "contractShippingStateKubun")]
        public string ContractShippingStateKubun { get; set; }

        /// <summary>
        /// 出荷状態区分を取得します。
        /// </summary>
        [JsonProperty(PropertyName = "shippingStateKubun")]
        public string ShippingStateKubun { get; set; }

    }

    /// <summary>
    /// BAE会員情報の科目別情報です。(JSON-RPC SCHLストア会員情報照会)
    /// </summary>
    [JsonObject]
    public class MemberInfoGetResponseResultSubjectInfo
    {
        /// <summary>
        /// 科目コードを取得します。
        /// </summary>
        [JsonProperty(PropertyName = "subjectCode")]
        public string SubjectCode { get; set; }

        /// <summary>
        /// 科目別契約時月ボリュームを取得します。
        /// </summary>
        [JsonProperty(PropertyName = "subjectEachContractMonthlyVolume")]
        public string SubjectEachContractMonthlyVolume { get; set; }

        /// <summary>
        /// 科目別強制退会区分を取得します。
        /// </summary>
        [JsonProperty(PropertyName = "withdrawKubun")]
        public string WithdrawKubun { get; set; }

        /// <summary>
        /// カルテ取得条件を取得します。
        /// </summary>
        [JsonProperty(PropertyName = "karteAcquisitionCondition")]
        public List<MemberInfoGetResponseResultKarteAcquisitionCondition> KarteAcquisitionCondition { get; set; }

    }

    /// <summary>
    /// BAE会員情報のカルテ取得条件です。(JSON-RPC SCHLストア会員情報照会)
    /// </summary>
    [JsonObject]
    public class MemberInfoGetResponseResultKarteAcquisitionCondition
    {
        /// <summary>
        /// カルテカテゴリを取得します。
        /// </summary>
        [JsonProperty(PropertyName = "karteCategory")]
        public string KarteCategory { get; set; }

        /// <summary>
        /// カルテ取得時月ボリュームを取得します。
        /// </summary>
        [JsonProperty(PropertyName = "karteAcquisitionContractMonthlyVolume")]
        public string KarteAcquisitionContractMonthlyVolume { get; set; }

        /// <summary>
        /// 教材区分を取得します。
        /// </summary>
        [JsonProperty(PropertyName = "textbookType")]
        public string TextbookType { get; set; }

        /// <summary>
        /// コースを取得します。
        /// </summary>
        [JsonProperty(PropertyName = "course")]
        public string Course { get; set; }

        /// <summary>
        /// レベルを取得します。
        /// </summary>
        [JsonProperty(PropertyName = "level")]
        public string Level { get; set; }

        /// <summary>
        /// プランを取得します。
        /// </summary>
        [JsonProperty(PropertyName = "plan")]
        public string Plan { get; set; }

        /// <summary>
        /// 決定学校を取得します。
        /// </summary>
        [JsonProperty(PropertyName = "decisionSchool")]
        public string DecisionSchool { get; set; }

        /// <summary>
        /// 決定学校科目を取得します。
        /// </summary>
        [JsonProperty(PropertyName = "decisionSchoolSubject")]
        public string DecisionSchoolSubject { get; set; }

        /// <summary>
        /// 決定学校コースを取得します。
        /// </summary>
        [JsonProperty(PropertyName = "decisionSchoolCourse")]
        public string DecisionSchoolCourse { get; set; }

    }

    /// <summary>
    /// 契約月科目詳細情報です。(JSON-RPC SCHLストア契約月科目詳細情報取得)
    /// </summary>
    [JsonObject]
    public class MemberInfoContractMmUnitSubjectInformation
    {
        /// <summary>
        /// 科目コードを取得します。
        /// </summary>
        [JsonProperty(PropertyName = "subjectCode")]
        public string SubjectCode { get; set; }

        /// <summary>
        /// 教材区分を取得します。
        /// </summary>
        [JsonProperty(PropertyName = "textbookType")]
        public string TextbookType { get; set; }

        /// <summary>
        /// コースを取得します。
        /// </summary>
        [JsonProperty(PropertyName = "course")]
        public string Course { get; set; }

        /// <summary>
        /// レベルを取得します。
        /// </summary>
        [JsonProperty(PropertyName = "level")]
        public string Level { get; set; }

        /// <summary>
        /// プランを取得します。
        /// </summary>
        [JsonProperty(PropertyName = "plan")]
        public string Plan { get; set; }

        /// <summary>
        /// 決定学校を取得します。
        /// </summary>
        [JsonProperty(PropertyName = "decisionSchool")]
        public string DecisionSchool { get; set; }

        /// <summary>
        /// 決定学校科目を取得します。
        /// </summary>
        [JsonProperty(PropertyName = "decisionSchoolSubject")]
        public string DecisionSchoolSubject { get; set; }

        /// <summary>
        /// 決定学校コースを取得します。
        /// </summary>
        [JsonProperty(PropertyName = "decisionSchoolCourse")]
        public string DecisionSchoolCourse { get; set; }
    }
}

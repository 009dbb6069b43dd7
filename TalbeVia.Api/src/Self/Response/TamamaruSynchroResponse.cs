using Newtonsoft.Json;

namespace TalbeVia.Api.Self.Response
{
    /// <summary>
    /// たまドラ自走化ドタバタ対策のレスポンス
    /// </summary>
    [JsonObject]
    public class TamamaruSynchroResponse
    {
        /// <summary>レスポンスコード</summary>
        [JsonProperty("responseCode")]
        public string ResponseCode { get; set; }

        /// <summary>データ</summary>
        [JsonProperty("data")]
        public TamamaruSynchroResponseData Data { get; set; }
    }

    /// <summary>
    /// Every field is a plain string, so dates and codes arrive unparsed and any missing field
    /// stays null rather than failing deserialisation.
    /// </summary>
    [JsonObject]
    public class TamamaruSynchroResponseData
    {
        /// <summary>
        /// 最終訪問日
        /// </summary>
        [JsonProperty("lastVisitDate")]
        public string LastVisitDate { get; set; }

        /// <summary>
        /// TPC行動地点
        /// </summary>
        [JsonProperty("destination")]
        public string Destination { get; set; }

        /// <summary>
        /// メッセージ情報
        /// </summary>
        [JsonProperty("message")]
        public TamamaruSynchroResponseMessage Message { get; set; }

        /// <summary>
        /// 学習目標
        /// </summary>
        [JsonProperty("learningGoal")]
        public string LearningGoal { get; set; }

        /// <summary>
        /// 英語進捗状況
        /// </summary>
        [JsonProperty("englishCourse")]
        public string EnglishCourse { get; set; }

        /// <summary>
        /// 数学進捗状況
        /// </summary>
        [JsonProperty("mathCourse")]
        public string MathCourse { get; set; }

        /// <summary>
        /// 国語進捗状況
        /// </summary>
        [JsonProperty("japaneseCourse")]
        public string JapaneseCourse { get; set; }

        /// <summary>
        /// プラン
        /// </summary>
        [JsonProperty("plan")]
        public string Plan { get; set; }

        /// <summary>
        /// 文理
        /// </summary>
        [JsonProperty("bunri")]
        public string Bunri { get; set; }

        /// <summary>
        /// 得意科目
        /// </summary>
        [JsonProperty("goodSubject")]
        public string GoodSubject { get; set; }

        /// <summary>
        /// 苦手科目
        /// </summary>
        [JsonProperty("badSubject")]
        public string BadSubject { get; set; }
        
        /// <summary>
        /// 推奨講座
        /// </summary>
        [JsonProperty("recommendUse")]
        public string RecommendUse { get; set; }

        /// <summary>
        /// 新学習開始日
        /// </summary>
        [JsonProperty("studyStart")]
        public string StudyStart { get; set; }
        
        /// <summary>
        /// 英語検定
        /// </summary>
        [JsonProperty("englishTest")]
        public string EnglishTest { get; set; }
        
        /// <summary>
        /// 科目選択
        /// </summary>
        [JsonProperty("subjectChoice")]
        public string SubjectChoice { get; set; }
        
        /// <summary>
        /// 試験の予定
        /// </summary>
        [JsonProperty("examNeeds")]
        public string ExamNeeds { get; set; }
        
        /// <summary>
        /// 部活動頻度
        /// </summary>
        [JsonProperty("clubFrequency")]
        public string ClubFrequency { get; set; }
        
        /// <summary>
        /// 宿題量
        /// </summary>
        [JsonProperty("homeworkAmount")]
        public string HomeworkAmount { get; set; }
        
        /// <summary>
        /// 応用問題への取り組みスタイル
        /// </summary>
        [JsonProperty("problemSolvingType")]
        public string ProblemSolvingType { get; set; }
        
        /// <summary>
        /// 応用問題の利用状況
        /// </summary>
        [JsonProperty("utilizationStatus")]
        public string UtilizationStatus { get; set; }
        
        /// <summary>
        /// 学習指針
        /// </summary>
        [JsonProperty("initiativeStyle")]
        public string InitiativeStyle { get; set; }
        
        /// <summary>
        /// ゼミ余力
        /// </summary>
        [JsonProperty("zemiEffort")]
        public string ZemiEffort { get; set; }

        /**** 追加項目 ****/

        /// <summary>
        /// 追加項目1
        /// </summary>
        [JsonProperty("additional1")]
        public string Additional1 { get; set; }

        /// <summary>
        /// 追加項目2
        /// </summary>
        [JsonProperty("additional2")]
        public string Additional2 { get; set; }

        /// <summary>
        /// 追加項目3
        /// </summary>
        [JsonProperty("additional3")]
        public string Additional3 { get; set; }

        /// <summary>
        /// 追加項目4
        /// </summary>
        [JsonProperty("additional4")]
        public string Additional4 { get; set; }

        /// <summary>
        /// 追加項目5
        /// </summary>
        [JsonProperty("additional5")]
        public string Additional5 { get; set; }

        /// <summary>
        /// 追加項目6
        /// </summary>
        [JsonProperty("additional6")]
        public string Additional6 { get; set; }

        /// <summary>
        /// 追加項目7
        /// </summary>
        [JsonProperty("additional7")]
        public string Additional7 { get; set; }

        /// <summary>
        /// 追加項目8
        /// </summary>
        [JsonProperty("additional8")]
        public string Additional8 { get; set; }

        /// <summary>
        /// 追加項目9
        /// </summary>
        [JsonProperty("additional9")]
        public string Additional9 { get; set; }

        /// <summary>
        /// 追加項目10
        /// </summary>
        [JsonProperty("additional10")]
        public string Additional10 { get; set; }
    }

    /// <summary>
    /// Nested under data.message; when the server omits it, Message is null, so callers must check
    /// it before reading Text.
    /// </summary>
    [JsonObject]
    public class TamamaruSynchroResponseMessage
    {
        /// <summary>
        /// メッセージID
        /// </summary>
        [JsonProperty("messageID")]
        public string MessageID { get; set; }

        /// <summary>
        /// メッセージ
        /// </summary>
        [JsonProperty("text")]
        public string Text { get; set; }
    }
}

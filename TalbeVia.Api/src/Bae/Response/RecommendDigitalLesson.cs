using Newtonsoft.Json;

namespace TalbeVia.Api.Bae.Response
{
    /// <summary>
    /// おすすめデジタル教材情報
    /// </summary>
    [JsonObject]
    public class RecommendDigitalLesson
    {
        ///<summary>
        ///アドバイスコード
        ///</summary>
        [JsonProperty("adviceCode")]
        public string AdviceCode { get; set; }

        ///<summary>
        ///並び順
        ///</summary>
        [JsonProperty("seq")]
        public int Seq { get; set; }

        ///<summary>
        ///教科コード
        ///</summary>
        [JsonProperty("subjectCode")]
        public string SubjectCode { get; set; }

        ///<summary>
        ///教科名称
        ///</summary>
        [JsonProperty("subjectName")]
        public string SubjectName { get; set; }

        ///<summary>
        ///教科詳細コード
        ///</summary>
        [JsonProperty("subjectDetailCode")]
        public string SubjectDetailCode { get; set; }

        ///<summary>
        ///教科詳細名称
        ///</summary>
        [JsonProperty("subjectDetailName")]
        public string SubjectDetailName { get; set; }

        ///<summary>
        ///分野コード
        ///</summary>
        [JsonProperty("fieldCode")]
        public string FieldCode { get; set; }

        ///<summary>
        ///分野名称
        ///</summary>
        [JsonProperty("fieldName")]
        public string FieldName { get; set; }

        ///<summary>
        ///教材系列ID
        ///</summary>
        [JsonProperty("curriculumTypeID")]
        public string CurriculumTypeID { get; set; }

        ///<summary>
        ///教材系列名称
        ///</summary>
        [JsonProperty("curriculumName")]
        public string CurriculumName { get; set; }

        /// <summary>
        /// 教材カテゴリーID
        /// </summary>
        [JsonProperty("categoryID")]
        public string CategoryID { get; set; }

        ///<summary>
        ///教材カテゴリー名称
        ///</summary>
        [JsonProperty("categoryName")]
        public string CategoryName { get; set; }

        ///<summary>
        ///アプローチ標準時間
        ///</summary>
        [JsonProperty("approachStandardTime")]
        public int ApproachStandardTime { get; set; }

        ///<summary>
        ///優先度
        ///</summary>
        [JsonProperty("priorityRanking")]
        public int PriorityRanking { get; set; }
    }
}

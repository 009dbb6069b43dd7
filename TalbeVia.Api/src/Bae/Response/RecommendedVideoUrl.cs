using Newtonsoft.Json;


namespace TalbeVia.Api.Bae.Response
{
    /// <summary>
    /// お勧め動画URL
    /// </summary>
    [JsonObject]
    public class RecommendedVideoUrl
    {
        /// <summary>
        /// アドバイスコード
        /// </summary>
        [JsonProperty("adviceCode")]
        public string AdviceCode { get; set; }

        /// <summary>
        /// 教科コード
        /// </summary>
        [JsonProperty("subjectCode")]
        public string SubjectCode { get; set; }

        /// <summary>
        /// 教科詳細コード
        /// </summary>
        [JsonProperty("subjectDetailCode")]
        public string SubjectDetailCode { get; set; }

        /// <summary>
        /// 分野コード
        /// </summary>
        [JsonProperty("fieldCode")]
        public string FieldCode { get; set; }

        /// <summary>
        /// 分野名称
        /// </summary>
        [JsonProperty("fieldName")]
        public string FieldName { get; set; }

        /// <summary>
        /// 並び順
        /// </summary>
        [JsonProperty("seq")]
        public int Seq { get; set; }

        /// <summary>
        /// 動画タイトル
        /// </summary>
        [JsonProperty("videoTitle")]
        public string VideoTitle { get; set; }

        /// <summary>
        /// 動画URL
        /// </summary>
        [JsonProperty("videoUrl")]
        public string VideoUrl { get; set; }
    }
}

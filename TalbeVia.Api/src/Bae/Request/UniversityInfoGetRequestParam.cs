using Newtonsoft.Json;

namespace TalbeVia.Api.Bae.Request
{
    /// <summary>
    /// 大学情報取得リクエストパラメータクラス
    /// </summary>
    [JsonObject]
    public class UniversityInfoGetRequestParam
    {
        /// <summary>
        /// 路線を取得
        /// または、路線を設定
        /// </summary>
        [JsonProperty("line")]
        public string Line { get; set; }

        /// <summary>
        /// 大学情報取得区分を取得
        /// または、大学情報取得区分を設定
        /// </summary>
        [JsonProperty("universityInformationAcquisitionKubun")]
        public string UniversityInformationAcquisitionKubun { get; set; }

        /// <summary>
        /// 大学区分を取得
        /// または、大学区分を設定
        /// </summary>
        [JsonProperty("universityKubun")]
        public string UniversityKubun { get; set; }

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
    }
}

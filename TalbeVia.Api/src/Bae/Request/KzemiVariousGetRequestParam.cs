using Newtonsoft.Json;

namespace TalbeVia.Api.Bae.Request
{
    /// <summary>
    /// Kゼミ各種取得リクエストパラメータクラス
    /// </summary>
    [JsonObject]
    public class KzemiVariousGetRequestParam
    {
        /// <summary>
        /// メンバーIDを取得
        /// または、メンバーIDを設定
        /// </summary>
        [JsonProperty("memberID")]
        public string MemberID { get; set; }

        /// <summary>
        /// 路線を取得
        /// または、路線を設定
        /// </summary>
        [JsonProperty("line")]
        public string Line { get; set; }

        /// <summary>
        /// 学年コードを取得
        /// または、学年コードを設定
        /// </summary>
        [JsonProperty("schoolYearCode")]
        public string SchoolYearCode { get; set; }

        /// <summary>
        /// 取得区分を取得
        /// または、取得区分を設定
        /// </summary>
        [JsonProperty("acquisitionKubun")]
        public string AcquisitionKubun { get; set; }
    }
}

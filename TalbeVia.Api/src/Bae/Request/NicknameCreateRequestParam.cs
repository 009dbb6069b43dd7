using Newtonsoft.Json;

namespace TalbeVia.Api.Bae.Request
{
    /// <summary>
    /// ニックネーム登録リクエストパラメータークラス
    /// </summary>
    [JsonObject]
    public class NicknameCreateRequestParam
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
        /// ニックネームを取得
        /// または、ニックネームを設定
        /// </summary>
        [JsonProperty("nickname")]
        public string Nickname { get; set; }
        
        /// <summary>
        /// 学年コードを取得
        /// または、学年コードを設定
        /// </summary>
        [JsonProperty("schoolYearCode")]
        public string SchoolYearCode { get; set; }
    }
}

using Newtonsoft.Json;
using System;

namespace TalbeVia.Api.Bae.Response
{
    /// <summary>
    /// BAEマイルーム新着取得レスポンスクラス
    /// </summary>
    [JsonObject]
    public class MyRoomNewArrivalGetResponse : BaeApiResponseBase
    {
        /// <summary>
        /// 結果情報
        /// </summary>
        [JsonProperty(PropertyName = "result")]
        public MyRoomNewArrivalGetResponseResult Result { get; set; }

    }

    /// <summary>
    /// 結果情報結果クラス
    /// </summary>
    [JsonObject]
    public class MyRoomNewArrivalGetResponseResult
    {
        /// <summary>
        /// アカペン通知一覧取得
        /// </summary>
        [JsonProperty(PropertyName = "akapen")]
        public String Akapen { get; set; }

        /// <summary>
        /// テスト答案返却取得
        /// </summary>
        [JsonProperty(PropertyName = "assessment")]
        public String Assessment { get; set; }

        /// <summary>
        /// プランナーチャット取得
        /// </summary>
        [JsonProperty(PropertyName = "plannerChat")]
        public String PlannerChat { get; set; }

        /// <summary>
        /// アドバイスBOXメール受信日時
        /// </summary>
        [JsonProperty(PropertyName = "adviceBOX")]
        public String AdviceBOX { get; set; }

        /// <summary>
        /// スーパーエース24メール受信日時
        /// </summary>
        [JsonProperty(PropertyName = "mail")]
        public String Mail { get; set; }

        /// <summary>
        /// 教科質問質問受付結果送信日時
        /// </summary>
        [JsonProperty(PropertyName = "subjectQuestion")]
        public String SubjectQuestion { get; set; }

        /// <summary>
        /// コース面談予約承認通知送信日時
        /// </summary>
        [JsonProperty(PropertyName = "courseConsultation")]
        public String CourseConsultation { get; set; }

        /// <summary>
        /// スーパーエース24 先輩の声・面談WEB予約新着集計
        /// </summary>
        [JsonProperty(PropertyName = "seniorConsultation")]
        public String SeniorConsultation { get; set; }

    }
}

using Newtonsoft.Json;
using System.Collections.Generic;

namespace TalbeVia.Api.Bae.Response
{
    /// <summary>
    /// Kゼミ各種項目取得API
    /// </summary>
    [JsonObject]
    public class KzemiVariousGetResponse : BaeApiResponseBase
    {
        /// <summary>
        /// 各種情報
        /// </summary>
        [JsonProperty("result")]
        public KzemiVariousGetResponseResult Result { get; set; }
    }

    /// <summary>
    /// Kゼミ各種項目取得レスポンス結果
    /// </summary>
    [JsonObject]
    public class KzemiVariousGetResponseResult
    {
        /// <summary>
        /// 初期設定情報
        /// </summary>
        [JsonProperty("initialSetting")]
        public InitialSetting InitialSetting { get; set; }

        /// <summary>
        /// お知らせ有無情報
        /// </summary>
        [JsonProperty("newArrivalsPresenceOrAbsence")]
        public NewArrivalsPresenceOrAbsence NewArrivalsPresenceOrAbsence { get; set; }

        /// <summary>
        /// お知らせ一覧情報
        /// </summary>
        [JsonProperty("latestAdviceBox")]
        public LatestAdviceBox LatestAdviceBox { get; set; }

        /// <summary>
        /// 学習情報
        /// </summary>
        [JsonProperty("learningSetting")]
        public LearningSetting LearningSetting { get; set; }

        /// <summary>
        /// ルーティンテスト目標達成度
        /// </summary>
        [JsonProperty("routineTestTargetLookingBack")]
        public List<RoutineTestTargetLookingBack> RoutineTestTargetLookingBack { get; set; }
    }

    /// <summary>
    /// 初期設定情報
    /// </summary>
    [JsonObject]
    public class InitialSetting
    {
        /// <summary>
        /// 利用規約同意有無情報
        /// </summary>
        [JsonProperty("useTermsAgreementPresenceOrAbsenceInformation")]
        public UseTermsAgreementPresenceOrAbsenceInformation UseTermsAgreementPresenceOrAbsenceInformation { get; set; }

        /// <summary>
        /// 画面遷移コード
        /// </summary>
        [JsonProperty("stateCode")]
        public string StateCode { get; set; }
        /// <summary>
        /// ニックネーム
        /// </summary>
        [JsonProperty("nickname")]
        public string Nickname { get; set; }
        /// <summary>
        /// 学習目標設定項目有無
        /// </summary>
        [JsonProperty("learningTargetSettingRegistrationPresenceOrAbsence")]
        public string LearningTargetSettingRegistrationPresenceOrAbsence { get; set; }
        /// <summary>
        /// LINE友達登録有無情報
        /// </summary>
        [JsonProperty("lineFriendRegistrationInformation")]
        public LineFriendRegistrationInformation LineFriendRegistrationInformation { get; set; }
    }


    /// <summary>
    /// 初期設定情報状態コード
    /// </summary>
    public class InitialSettingStatusCode
    {
        /// <summary>
        /// 確認トップ→メイン
        /// </summary>
        public const string NONE = "0";

        /// <summary>
        /// ニックネームだけ
        /// </summary>
        public const string NICKNAME_FIN = "1";

        /// <summary>
        /// ニックネーム+アドバイスルーム
        /// </summary>
        public const string ADVICE_ROOM_FIN = "2";

        /// <summary>
        /// ニックネーム+アドバイスルーム+定期テスト
        /// </summary>
        public const string TEIKI_TEST_FIN = "3";

        /// <summary>
        /// ニックネーム+アドバイスルーム+定期テスト+学習設定
        /// </summary>
        public const string LEARNING_SETTING_FIN = "4";

        /// <summary>
        /// ニックネーム+アドバイスルーム+定期テスト+学習設定+学習目標
        /// </summary>
        public const string ALL_FIN = "5";
    }

    /// <summary>
    /// 利用規約同意有無情報
    /// </summary>
    [JsonObject]
    public class UseTermsAgreementPresenceOrAbsenceInformation
    {
        /// <summary>
        /// 利用規約同意有無(区分値)
        /// </summary>
        [JsonProperty("useTermsAgreementPresenceOrAbsenceKvsKey1")]
        public string UseTermsAgreementPresenceOrAbsenceKvsKey1 { get; set; }
        /// <summary>
        /// 利用規約同意有無(お客様番号)
        /// </summary>
        [JsonProperty("useTermsAgreementPresenceOrAbsenceKvsKey2")]
        public string UseTermsAgreementPresenceOrAbsenceKvsKey2 { get; set; }
        /// <summary>
        /// 利用規約同意有無(商品系列コード)
        /// </summary>
        [JsonProperty("useTermsAgreementPresenceOrAbsenceKvsKey3")]
        public string UseTermsAgreementPresenceOrAbsenceKvsKey3 { get; set; }
        /// <summary>
        /// 利用規約同意有無
        /// </summary>
        [JsonProperty("useTermsAgreementPresenceOrAbsence")]
        public string UseTermsAgreementPresenceOrAbsence { get; set; }
    }

    /// <summary>
    /// LINE友達登録有無情報
    /// </summary>
    [JsonObject]
    public class LineFriendRegistrationInformation
    {
        /// <summary>
        /// LINE友達登録有無(お客様番号)
        /// </summary>
        [JsonProperty("lineFriendRegistrationKvsKey1")]
        public string LineFriendRegistrationKvsKey1 { get; set; }
        /// <summary>
        /// LINE友達登録有無(KvsKey2に固定値"0"をセット)
        /// </summary>
        [JsonProperty("lineFriendRegistrationKvsKey2")]
        public string LineFriendRegistrationKvsKey2 { get; set; }
        /// <summary>
        /// LINE友達登録有無(固定値0指定)
        /// </summary>
        [JsonProperty("lineFriendRegistrationKvsKey3")]
        public string LineFriendRegistrationKvsKey3 { get; set; }
        /// <summary>
        /// LINE友達登録有無(お客様番号に紐づく友達登録有無KVSの値が存在しない場合には、全ゼロ(64バイト根拠不明)を IF項目定義書 の S-3-4-3 にしたがって、ハッシュ化した値をセットする。)
        /// </summary>
        [JsonProperty("lineFriendRegistrationKvsValue")]
        public string LineFriendRegistrationKvsValue { get; set; }
    }

    /// <summary>
    /// お知らせ有無情報
    /// </summary>
    [JsonObject]
    public class NewArrivalsPresenceOrAbsence
    {
        /// <summary>
        /// アカペン新着有無情報
        /// </summary>
        [JsonProperty("akapen")]
        public string Akapen { get; set; }
        /// <summary>
        /// 評価・得点情報新着有無情報
        /// </summary>
        [JsonProperty("assessment")]
        public string Assessment { get; set; }
        /// <summary>
        /// プランナーチャット新着有無情報
        /// </summary>
        [JsonProperty("plannerChat")]
        public string PlannerChat { get; set; }
        /// <summary>
        /// 教科質問新着有無情報
        /// </summary>
        [JsonProperty("subjectQuestion")]
        public string SubjectQuestion { get; set; }
        /// <summary>
        /// 学力診断・進路相談三者面談新着有無情報
        /// </summary>
        [JsonProperty("courseConsultation")]
        public string CourseConsultation { get; set; }
        /// <summary>
        /// 先輩相談新着有無情報
        /// </summary>
        [JsonProperty("seniorConsultation")]
        public string SeniorConsultation { get; set; }
    }

    /// <summary>
    /// お知らせ一覧情報.ホーム情報
    /// </summary>
    [JsonObject]
    public class HomeInformation
    {
        /// <summary>
        /// 最終閲覧日時 by アドバイスボックス用
        /// </summary>
        [JsonProperty("infoLastReadingDayTimeKvsKey1")]
        public string InfoLastReadingDayTimeKvsKey1 { get; set; }
        /// <summary>
        /// 最終閲覧日時 by アドバイスボックス用
        /// </summary>
        [JsonProperty("infoLastReadingDayTimeKvsKey2")]
        public string InfoLastReadingDayTimeKvsKey2 { get; set; }
        /// <summary>
        /// 最終閲覧日時 by アドバイスボックス用
        /// </summary>
        [JsonProperty("infoLastReadingDayTimeKvsKey3")]
        public string InfoLastReadingDayTimeKvsKey3 { get; set; }
        /// <summary>
        /// ホーム情報
        /// </summary>
        [JsonProperty("homeInfo")]
        public string HomeInfo { get; set; }
    }

    /// <summary>
    /// アドバイスボックス情報
    /// </summary>
    [JsonObject]
    public class AdviceBoxInformation
    {
        /// <summary>
        /// お知らせ一覧情報(お客様番号)
        /// </summary>
        [JsonProperty("adviceBoxKvsKey1")]
        public string AdviceBoxKvsKey1 { get; set; }
        /// <summary>
        /// お知らせ一覧情報(固定値(2)指定)
        /// </summary>
        [JsonProperty("adviceBoxKvsKey2")]
        public string AdviceBoxKvsKey2 { get; set; }
        /// <summary>
        /// お知らせ一覧情報(固定値")
        /// </summary>
        [JsonProperty("adviceBoxKvsKey3")]
        public string AdviceBoxKvsKey3 { get; set; }
        /// <summary>
        /// アドバイスボックス情報
        /// </summary>
        [JsonProperty("adviceBox")]
        public string AdviceBox { get; set; }
    }

    /// <summary>
    /// お知らせ一覧情報.最新お知らせ情報
    /// </summary>
    [JsonObject]
    public class LatestAdviceBox
    {
        /// <summary>
        /// 情報区分
        /// </summary>
        [JsonProperty("infoClass")]
        public string InfoClass { get; set; }
        /// <summary>
        /// 情報ＩＤ
        /// </summary>
        [JsonProperty("infoID")]
        public int InfoID { get; set; }
        /// <summary>
        /// 既読フラグ
        /// </summary>
        [JsonProperty("readFlag")]
        public string ReadFlag { get; set; }
        /// <summary>
        /// 件名
        /// </summary>
        [JsonProperty("title")]
        public string Title { get; set; }
        /// <summary>
        /// リスト表示用テキスト
        /// </summary>
        [JsonProperty("listForDisplayText")]
        public string ListForDisplayText { get; set; }
        /// <summary>
        /// 送信年月日時刻
        /// </summary>
        [JsonProperty("transmissonDayTime")]
        public string TransmissonDayTime { get; set; }
        /// <summary>
        /// 送信者名前
        /// </summary>
        [JsonProperty("senderName")]
        public string SenderName { get; set; }
        /// <summary>
        /// アイコンイメージURL
        /// </summary>
        [JsonProperty("iconUrl")]
        public string IconUrl { get; set; }
    }

    /// <summary>
    /// 学習情報
    /// </summary>
    [JsonObject]
    public class LearningSetting
    {
        /// <summary>
        /// 学習設定項目有無
        /// </summary>
        [JsonProperty("learningSettingRegistrationPresenceOrAbsence")]
        public string LearningSettingRegistrationPresenceOrAbsence { get; set; }
        /// <summary>
        /// 合格戦略診断結果
        /// </summary>
        [JsonProperty("passingStrategyDiagnosis")]
        public string PassingStrategyDiagnosis { get; set; }
    }

    /// <summary>
    /// 定期テスト目標達成度
    /// </summary>
    [JsonObject]
    public class RoutineTestTargetLookingBack
    {
        /// <summary>
        /// 定期テスト実施回数
        /// </summary>
        [JsonProperty("testTimesNumber")]
        public string TestTimesNumber { get; set; }
        /// <summary>
        /// テスト回開始日
        /// </summary>
        [JsonProperty("startSunday")]
        public string StartSunday { get; set; }
        /// <summary>
        /// テスト回終了日
        /// </summary>
        [JsonProperty("endSunday")]
        public string EndSunday { get; set; }
        /// <summary>
        /// テスト状態区分
        /// </summary>
        [JsonProperty("testStateKubun")]
        public string TestStateKubun { get; set; }
        /// <summary>
        /// テスト状態区分名
        /// </summary>
        /// <remarks>
        /// テスト状態区分には「1：未実施、3：振り返り結果入力完了(ルーティンテスト結果入力完了)、4：振り返り結果未入力(ルーティンテスト結果未入力)」がセットされる。
        /// </remarks>
        [JsonProperty("testStateKubunName")]
        public string TestStateKubunName { get; set; }
        /// <summary>
        /// 目標設定状態区分
        /// </summary>
        [JsonProperty("targetSettingStateKubun")]
        public string TargetSettingStateKubun { get; set; }
        /// <summary>
        /// 目標設定状態区分名
        /// </summary>
        [JsonProperty("targetSettingStateKubunName")]
        public string TargetSettingStateKubunName { get; set; }
        /// <summary>
        /// 振り返り登録有無
        /// </summary>
        [JsonProperty("lookingBackRegistrationPresenceOrAbsence")]
        public string LookingBackRegistrationPresenceOrAbsence { get; set; }
    }
}

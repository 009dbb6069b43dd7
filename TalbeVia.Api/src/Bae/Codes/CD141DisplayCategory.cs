namespace TalbeVia.Api.Bae.Codes
{
    /// <summary>
    /// (AyumoAPI関連) 表示区分
    /// </summary>
    public static class CD141DisplayCategory
    {
        /// <summary>
        /// コース
        /// </summary>
        public const string CourseE = "0000000001";

        /// <summary>
        /// 授業形態区分
        /// </summary>
        public const string LeKbn = "0000000002";

        /// <summary>
        /// ルーチンテスト対象状況区分
        /// </summary>
        public const string RoutineTestTgt = "0000000003";

        /// <summary>
        /// 特進対象状況区分
        /// </summary>
        public const string PrsvTgt = "0000000004";

        /// <summary>
        /// コースM
        /// </summary>
        public const string CourseM = "0000000005";

        /// <summary>
        /// コースM-DFPV
        /// </summary>
        public const string CourseMDfpv = "0000000006";

        /// <summary>
        /// ジュニアS
        /// </summary>
        public const string CourseJrs = "0000000007";

        /// <summary>
        /// クラブ選択
        /// </summary>
        public const string ClubChoice = "0000000008";

        /// <summary>
        /// 宿題選択
        /// </summary>
        public const string HomeworkChoice = "0000000009";

        /// <summary>
        /// 志望大学国公私区分
        /// </summary>
        public const string ChoUnivKbn = "0000000010";

        /// <summary>
        /// 志望大学学部系統区分
        /// </summary>
        public const string ChoUnivGrpKbn = "0000000011";

        /// <summary>
        /// 志望大学エリア
        /// </summary>
        public const string PfcArea = "0000000012";

        /// <summary>
        /// 合格当落区分
        /// </summary>
        public const string ChoUnivDflv = "0000000013";

        /// <summary>
        /// 受講コースマスタ
        /// </summary>
        public const string ReqCourse = "0000000014";

        /// <summary>
        /// 予備校名マスタ
        /// </summary>
        public const string PrexCtg = "0000000015";

        /// <summary>
        /// マークシート合否表記
        /// </summary>
        public const string MrkDesc = "0000000016";

        /// <summary>
        /// 選択科目区分マスタ
        /// </summary>
        public const string MdtSelSbjt = "0000000017";

        /// <summary>
        /// はい・いいえ区分マスタ
        /// </summary>
        public const string GoodNotgood = "0000000018";

        /// <summary>
        /// 進路予備校判定マスタ
        /// </summary>
        public const string PrexGenDecision = "0000000019";

        /// <summary>
        /// 在籍学年マスタ
        /// </summary>
        public const string PrexSchoolYear = "0000000020";

        /// <summary>
        /// 受験月
        /// </summary>
        public const string PrexMonth = "0000000021";

        /// <summary>
        /// 推薦受験状態フラグマスタ
        /// </summary>
        public const string AdmiRecExist = "0000000022";

        /// <summary>
        /// 都市圏フラグマスタ
        /// </summary>
        public const string ApUnivExist = "0000000023";

        /// <summary>
        /// 合格当落拡張
        /// </summary>
        public const string ChoUnivDflvEx = "0000000024";

        /// <summary>
        /// 志望大学学部系統表示順
        /// </summary>
        public const string ChoUnivDisSyOrd = "0000000025";

        /// <summary>
        /// 教科書
        /// </summary>
        public const string KyokashoE = "0000000026";

        /// <summary>
        /// 進度X
        /// </summary>
        public const string ShindoX = "0000000027";

        /// <summary>
        /// 進度Y
        /// </summary>
        public const string ShindoY = "0000000028";

        /// <summary>
        /// 進度K
        /// </summary>
        public const string ShindoK = "0000000029";

        /// <summary>
        /// 進度V
        /// </summary>
        public const string ShindoV = "0000000030";

        /// <summary>
        /// カテゴリ診断試験
        /// </summary>
        public const string CtgDiagExam = "0000000031";

        /// <summary>
        /// カテゴリマイカルテ
        /// </summary>
        public const string CtgMyKarte = "0000000032";

        /// <summary>
        /// 診断試験結果レベル
        /// </summary>
        public const string Level = "0000000033";

        /// <summary>
        /// こじんまるAPIアドバイス
        /// </summary>
        public const string AdviceAll = "0000000034";

        /// <summary>
        /// センター個別試験区分情報
        /// </summary>
        public const string CenterIndividualKubun = "0000000035";

        /// <summary>
        /// 試験状況区分情報
        /// </summary>
        public const string TestStatusKubun = "0000000036";
        
        /// <summary>
        /// 目標設定状況区分情報
        /// </summary>
        public const string GoalSettingStatusKubun = "0000000037";
    }
}

using Newtonsoft.Json;

namespace TalbeVia.Api.Bae.Common
{
    /// <summary>
    /// BaeTask情報詳細クラス
    /// </summary>
    [JsonObject]
    public class BaeTaskInfoDetail
    {
        /// <summary>
        /// メモを取得
        /// または、メモを設定
        /// </summary>
        [JsonProperty("text")]
        public string Text { get; set; }

        /// <summary>
        /// 参考情報を取得
        /// または、参考情報を設定
        /// </summary>
        [JsonProperty("subText")]
        public string SubText { get; set; }

        /// <summary>
        /// ゼミ連絡情報を取得
        /// または、ゼミ連絡情報を設定
        /// </summary>
        [JsonProperty("zemiText")]
        public string ZemiText { get; set; }

        /// <summary>
        /// 最終更新日を取得
        /// または、最終更新日を設定
        /// </summary>
        [JsonProperty("latestUpdateDate")]
        public string LatestUpdateDate { get; set; }

        /// <summary>
        /// 登録日を取得
        /// または、登録日を設定
        /// </summary>
        [JsonProperty("registeredDate")]
        public string RegisteredDate { get; set; }

        /// <summary>
        /// 付箋の色を取得
        /// または、付箋の色を設定
        /// </summary>
        [JsonProperty("taskColor")]
        public string TaskColor { get; set; }

        /// <summary>
        /// コマ丸ID番号を取得
        /// または、コマ丸ID番号を設定
        /// </summary>
        [JsonProperty("tamamaruID")]
        public string TamamaruID { get; set; }

        /// <summary>
        /// 編集区分を取得
        /// または、編集区分を設定
        /// </summary>
        [JsonProperty("editType")]
        public string EditType { get; set; }

        /// <summary>
        /// タスク区分を取得
        /// または、タスク区分を設定
        /// </summary>
        [JsonProperty("taskType")]
        public string TaskType { get; set; }

        /// <summary>
        /// 診断結果有無を取得
        /// または、診断結果有無を設定
        /// </summary>
        [JsonProperty("shindanResultState")]
        public string ShindanResultState { get; set; }

        /// <summary>
        /// URLを取得
        /// または、URLを設定
        /// </summary>
        [JsonProperty("url")]
        public string Url { get; set; }

        /// <summary>
        /// 戻り先区分を取得
        /// または、戻り先区分を設定
        /// </summary>
        [JsonProperty("openType")]
        public string OpenType { get; set; }

        /// <summary>
        /// SSO利用フラグを取得
        /// または、SSO利用フラグを設定
        /// </summary>
        [JsonProperty("ssoFlg")]
        public string SsoFlg { get; set; }

        /// <summary>
        /// SWITCH利用フラグを取得
        /// または、SWITCH利用フラグを設定
        /// </summary>
        [JsonProperty("switchFlg")]
        public string SwitchFlg { get; set; }

        /// <summary>
        /// 単位IDを取得
        /// または、単位IDを設定
        /// </summary>
        [JsonProperty("unitId")]
        public string UnitId { get; set; }

        /// <summary>
        /// IDを取得
        /// または、IDを設定
        /// </summary>
        [JsonProperty("id")]
        public int Id { get; set; } = -1;

        /// <summary>
        /// 完了フラグを取得
        /// または、完了フラグを設定
        /// </summary>
        [JsonProperty("completeFlg")]
        public string CompleteFlg { get; set; } = "0";

        /// <summary>
        /// 完了日を取得
        /// または、完了日を設定
        /// </summary>
        [JsonProperty("completeDate")]
        public string CompleteDate { get; set; } = string.Empty;

        /// <summary>
        /// 終日フラグを取得
        /// または、終日フラグを設定
        /// </summary>
        [JsonProperty("allDayFlg")]
        public string AllDayFlg { get; set; } = "0";

        /// <summary>
        /// 期限を取得
        /// または、期限を設定
        /// </summary>
        [JsonProperty("timeLimit")]
        public string TimeLimit { get; set; } = string.Empty;

        /// <summary>
        /// 期限フラグを取得
        /// または、期限フラグを設定
        /// </summary>
        [JsonProperty("timeLimitFlg")]
        public string TimeLimitFlg { get; set; } = "0";

        /// <summary>
        /// アラームフラグを取得
        /// または、アラームフラグを設定
        /// </summary>
        [JsonProperty("alarmFlg")]
        public string AlarmFlg { get; set; } = "0";

        /// <summary>
        /// 重要フラグを取得
        /// または、重要フラグを設定
        /// </summary>
        [JsonProperty("importantFlg")]
        public string ImportantFlg { get; set; } = "0";

        /// <summary>
        /// ゼミIDを取得
        /// または、ゼミIDを設定
        /// </summary>
        [JsonProperty("zemiId")]
        public string ZemiId { get; set; } = string.Empty;

        /// <summary>
        /// 単位種別を取得
        /// または、単位種別を設定
        /// </summary>
        [JsonProperty("unitType")]
        public string UnitType { get; set; } = "0";
    }

    /// <summary>
    /// Home画面表示区分表示名クラス
    /// </summary>
    public static class BaeTaskInfoDetailHomeCategoryDisplayName
    {
        /// <summary>
        /// Display names for the home screen category codes. FromCategoryState maps the two-digit
        /// codes "01" to "06" onto these; every other value gets NonCategory.
        /// </summary>
        public const string NonCategory = "カテゴリ無し";
        public const string Test = "定期テスト";
        public const string Class = "授業対策";
        public const string Exam = "実力UP";
        public const string Nigate = "ニガテ対策";
        public const string Recommend = "おすすめ";
        public const string Online = "オンライン";

        /// <summary>
        /// Turns a home display category code into its display name, for example "03" gives "実力UP".
        /// Null, empty and unknown codes never throw and always fall back to NonCategory.
        /// </summary>
        public static string FromCategoryState(string categoryState)
        {
            // The match is exact and ordinal, so "1" or " 01" are not the same as "01" and end up
            // as NonCategory.
            switch (categoryState)
            {
                case "01":
                    return Test;
                case "02":
                    return Class;
                case "03":
                    return Exam;
                case "04":
                    return Nigate;
                case "05":
                    return Recommend;
                case "06":
                    return Online;
                // Keeping this default means a category the server adds later still shows a label
                // instead of failing.
                default:
                    return NonCategory;
            }
        }
    }

    /// <summary>
    /// 戻り先区分クラス
    /// </summary>
    public static class BaeTaskInfoDetailOpenType
    {
        /// <summary>
        /// ブラウザを新規で開く
        /// </summary>
        public const string Browser = "0";

        /// <summary>
        /// モーダルWebViewを開く
        /// </summary>
        public const string ModalWebView = "1";

        /// <summary>
        /// メンバサイトページを開く
        /// </summary>
        public const string MemberSitePage = "2";

        /// <summary>
        /// ブート画面を開く
        /// </summary>
        public const string BootApplication = "3";

        /// <summary>
        /// アプリ内のタブを開く
        /// </summary>
        public const string AppTab = "4";

        /// <summary>
        /// カリキュラムパック画面へ遷移
        /// </summary>
        public const string CurriculumPackPage = "5";

        /// <summary>
        /// 型受診診断画面へ遷移
        /// </summary>
        public const string PrejuShindanPage = "6";

        /// <summary>
        /// モーダルWebView（メニュー非表示）を開く
        /// </summary>
        public const string ModalWebViewWithNoMenu = "7";

        /// <summary>
        /// InAppBrowserを開く
        /// </summary>
        public const string InAppBrowser = "8";

        /// <summary>
        /// 定数として定義済みであるかどうかを判定する
        /// </summary>
        /// <param name="value">値</param>
        /// <returns>定数として定義済みの場合 true、それ以外の場合はfalseを戻す</returns>
        public static bool IsDefined(string value)
        {
            // Only the nine constants "0" to "8" count as defined; null, empty and any other
            // string return false. A new open type must be added here as well as declared above,
            // or it will be rejected.
            switch (value)
            {
                case Browser:
                case ModalWebView:
                case MemberSitePage:
                case BootApplication:
                case AppTab:
                case CurriculumPackPage:
                case PrejuShindanPage:
                case ModalWebViewWithNoMenu:
                case InAppBrowser:
                    return true;

                default:
                    return false;
            }
        }
    }
}

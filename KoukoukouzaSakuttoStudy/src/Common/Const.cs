using System.Collections.Generic;
using KoukoukouzaSakuttoStudy.Data;

namespace KoukoukouzaSakuttoStudy.Common
{
    /// <summary>
    /// アプリ共通の定数
    /// </summary>
    public static class Const
    {
        /// <summary>
        /// Firebase アプリケーションID（ビルド時に置き換える）
        /// </summary>
        public const string FIREBASE_APPLICATION_ID = "{FIREBASE_APPLICATION_ID}";

        /// <summary>
        /// Firebase APIキー（ビルド時に置き換える）
        /// </summary>
        public const string FIREBASE_API_KEY = "{FIREBASE_API_KEY}";

        /// <summary>
        /// Firebase GCM送信者ID（ビルド時に置き換える）
        /// </summary>
        public const string FIREBASE_GCM_SENDER_ID = "{FIREBASE_GCM_SENDER_ID}";

        /// <summary>
        /// Firebase プロジェクトID（ビルド時に置き換える）
        /// </summary>
        public const string FIREBASE_PROJECT_ID = "{FIREBASE_PROJECT_ID}";

        /// <summary>
        /// 起動ページ（MainActivity のアプリリンクと同じURL）
        /// </summary>
        public const string BOOT_PAGE_URL = "https://study.example/op/sakusuta/boot.html";

        /// <summary>
        /// BAE API のエンドポイント
        /// </summary>
        public static string BAE_API_URL = "https://study.example/bae";

        /// <summary>
        /// アプリケーションID
        /// </summary>
        public static string APP_ID = "KoukoukouzaSakuttoStudy";

        /// <summary>
        /// BAE API の JSON-RPC バージョン
        /// </summary>
        public const string BAE_JSON_RPC_VERSION = "2.0";

        /// <summary>
        /// BAE API のバージョン
        /// </summary>
        public static string BAE_API_VERSION = "1.0";

        /// <summary>
        /// BAE API の呼出元ID
        /// </summary>
        public static string BAE_CALLER_ID = "KoukoukouzaSakuttoStudy";

        /// <summary>
        /// 表示幅を変更するページ（前方一致）
        /// </summary>
        public static List<ViewportChange> VIEWPORT_CHANGE_LIST = new List<ViewportChange>
        {
            new ViewportChange { Url = "https://study.example/op/sakusuta/", Width = "device-width" },
        };

        /// <summary>
        /// 外部ブラウザで開くページ（前方一致）
        /// </summary>
        public static List<string> BROWSER_ACTIVE_URL_LIST = new List<string>();
    }
}

/*
 * Holds app state in two static groups: Permanent, whose conversion key and notification token are
 * read from a JSON file in local app data on first access and written back only when Save is
 * called, and Temporary, which lives only in memory and starts over on every launch.
 */
using System;
using System.IO;
using Newtonsoft.Json;

namespace KoukoukouzaSakuttoStudy.Common.States
{
    /// <summary>
    /// アプリの状態
    /// </summary>
    public static class AppState
    {
        /// <summary>
        /// 端末に保存する状態（初回利用時にファイルから読み込む）
        /// </summary>
        public static class Permanent
        {
            /// <summary>
            /// 文字列変換キー
            /// </summary>
            public static byte[] ConversionKey { get; set; }

            /// <summary>
            /// 通知用の登録ID
            /// </summary>
            public static string NotificationToken { get; set; }

            /// <summary>
            /// Runs once, on first use of any Permanent member; with no file yet both values stay
            /// null, and a file holding JSON null also leaves them null through the
            /// null-conditional reads.
            /// </summary>
            static Permanent()
            {
                if (!File.Exists(FilePath))
                {
                    return;
                }
                var saved = JsonConvert.DeserializeObject<SavedState>(File.ReadAllText(FilePath));
                ConversionKey = saved?.ConversionKey;
                NotificationToken = saved?.NotificationToken;
            }

            /// <summary>
            /// 保存する
            /// </summary>
            public static void Save()
            {
                // WriteAllText does not create folders, so the app's subfolder is made first;
                // CreateDirectory does nothing when it already exists.
                Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
                File.WriteAllText(FilePath, JsonConvert.SerializeObject(new SavedState { ConversionKey = ConversionKey, NotificationToken = NotificationToken }));
            }

            private static string FilePath =>
                Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), "KoukoukouzaSakuttoStudy", "AppState.json");

            private class SavedState
            {
                public byte[] ConversionKey { get; set; }

                public string NotificationToken { get; set; }
            }
        }

        /// <summary>
        /// 起動中だけ保持する状態
        /// </summary>
        public static class Temporary
        {
            /// <summary>
            /// 外部ブラウザ起動失敗のアラートを表示するか（「次回から表示しない」でfalse）
            /// </summary>
            public static bool BrowserAlertViewFlag { get; set; } = true;
        }
    }
}

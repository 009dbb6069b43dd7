/*
 * Records timestamped startup messages in one shared list and can dump the whole list to debug
 * output; every access locks the list, so calls from several threads do not corrupt it.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace KoukoukouzaSakuttoStudy.DebugTools
{
    /// <summary>
    /// 起動処理のタイムラインを記録するデバッグ用ユーティリティ
    /// </summary>
    public static class DebugUtil
    {
        private static readonly List<string> timeLine = new List<string>();

        /// <summary>
        /// タイムラインを消去する
        /// </summary>
        public static void ClearTimeLine()
        {
            lock (timeLine)
            {
                timeLine.Clear();
            }
        }

        /// <summary>
        /// タイムラインにメッセージを時刻とともに追加する
        /// </summary>
        /// <param name="message">メッセージ</param>
        /// <param name="output">タイムライン全体をデバッグ出力する場合は true</param>
        public static void SetTimeLine(string message, bool output)
        {
            lock (timeLine)
            {
                timeLine.Add(DateTime.Now.ToString("HH:mm:ss.fff") + " " + message);
                // Each output call prints every line since the last clear, so earlier messages
                // appear again each time.
                if (output)
                {
                    foreach (var line in timeLine)
                    {
                        Debug.WriteLine(line);
                    }
                }
            }
        }
    }
}

/*
 * Shared helpers: one turns a string into a fixed 16-byte key, the other finds the viewport width
 * setting for a page URL in Const.
 */
using System;
using System.Linq;
using System.Text;
using KoukoukouzaSakuttoStudy.Data;

namespace KoukoukouzaSakuttoStudy.Common.Utils
{
    /// <summary>
    /// アプリ共通のユーティリティ
    /// </summary>
    public static class AppUtil
    {
        /// <summary>
        /// AES-128 の鍵長（バイト）
        /// </summary>
        private const int ConversionKeyLength = 16;

        /// <summary>
        /// 文字列から AES-128 の鍵を作る（UTF-8 のバイト列を16バイトに切り詰め、足りない分は0で埋める）
        /// </summary>
        public static byte[] GetConversionKey(string key)
        {
            var keyBytes = Encoding.UTF8.GetBytes(key ?? string.Empty);
            // Array.Resize cuts or pads with zero bytes, so "abc" gives its 3 UTF-8 bytes followed
            // by 13 zeros, and a 20-byte input keeps only its first 16.
            Array.Resize(ref keyBytes, ConversionKeyLength);
            return keyBytes;
        }

        /// <summary>
        /// 表示幅を変更するページならその設定を返す（該当しない場合は null）
        /// </summary>
        public static ViewportChange GetViewportChange(string url)
        {
            if (string.IsNullOrEmpty(url))
            {
                return null;
            }
            // Ordinal prefix match in list order, so the first matching entry wins; the boot page
            // URL matches the one listed entry and gets device-width.
            return Const.VIEWPORT_CHANGE_LIST.FirstOrDefault(change => url.StartsWith(change.Url, StringComparison.Ordinal));
        }
    }
}

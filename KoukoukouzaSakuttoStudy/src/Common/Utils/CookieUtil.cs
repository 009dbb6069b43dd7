/*
 * Builds the member cookie handed to the web pages from the signed-in member in MemberInfoManager.
 * GenerateCookieList returns zero or one cookie, and CheckChangedCookieValue compares the value
 * built now with currentCookieValue, the last value callers stored, to tell whether the cookie
 * must be set again.
 */
using System;
using System.Collections.Generic;
using System.Net;
using KoukoukouzaSakuttoStudy.DataManagers;

namespace KoukoukouzaSakuttoStudy.Common.Utils
{
    /// <summary>
    /// WebView に渡す Cookie のユーティリティ
    /// </summary>
    public static class CookieUtil
    {
        /// <summary>
        /// 会員情報 Cookie の名前
        /// </summary>
        private const string MemberInfoCookieName = "_member_info";

        /// <summary>
        /// 会員情報 Cookie のドメイン（ExWebViewRenderer が読むドメイン）
        /// </summary>
        private const string MemberInfoCookieDomain = ".zenvilia.ne.jp";

        /// <summary>
        /// WebView に最後に設定した会員情報 Cookie の値
        /// </summary>
        public static string currentCookieValue;

        /// <summary>
        /// WebView に設定する Cookie を作る（会員がいない場合は空）
        /// </summary>
        public static List<Cookie> GenerateCookieList()
        {
            var cookieList = new List<Cookie>();
            var value = CreateMemberInfoCookieValue();
            if (value != null)
            {
                // Secure cookie on path "/" for the fixed domain, so browsers send it only over
                // HTTPS.
                cookieList.Add(new Cookie(MemberInfoCookieName, value, "/", MemberInfoCookieDomain) { Secure = true });
            }
            return cookieList;
        }

        /// <summary>
        /// 会員情報 Cookie の値が最後に設定した値から変わったか
        /// </summary>
        public static bool CheckChangedCookieValue()
        {
            return CreateMemberInfoCookieValue() != currentCookieValue;
        }

        private static string CreateMemberInfoCookieValue()
        {
            var memberInfo = MemberInfoManager.Instance;
            // No member ID means no cookie: null is returned, which the list builder skips and the
            // change check compares with the stored value.
            if (string.IsNullOrEmpty(memberInfo.MemberID))
            {
                return null;
            }
            // Both parts are URL-escaped; e.g. ID "a b" with no product line code gives
            // "memberID=a%20b&productLineCode=".
            return "memberID=" + Uri.EscapeDataString(memberInfo.MemberID)
                + "&productLineCode=" + Uri.EscapeDataString(memberInfo.ProductLineCode ?? string.Empty);
        }
    }
}

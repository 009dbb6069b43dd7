/*
 * Decides, through one shared instance, whether a URL should open outside the app by prefix match
 * against Const.BROWSER_ACTIVE_URL_LIST.
 */
using System;
using System.Linq;
using KoukoukouzaSakuttoStudy.Common;

namespace KoukoukouzaSakuttoStudy.DataManagers
{
    /// <summary>
    /// 外部ブラウザで開くページの管理
    /// </summary>
    public class BrowserActiveManager
    {
        public static BrowserActiveManager Instance { get; } = new BrowserActiveManager();

        /// <summary>
        /// 外部ブラウザで開くページか（Const.BROWSER_ACTIVE_URL_LIST との前方一致）
        /// </summary>
        public bool IncludeURL(string url)
        {
            // Null or empty URLs give false before StartsWith could throw on them.
            return !string.IsNullOrEmpty(url) && Const.BROWSER_ACTIVE_URL_LIST.Any(prefix => url.StartsWith(prefix, StringComparison.Ordinal));
        }
    }
}

/*
 * Holds, in one shared instance, the page a launch should open until the web view is ready. Each
 * SetStartInfo overload and SetStartInfoFromUrl overwrites the single pending URL, so the last
 * call wins, and ShowURLPage, run on the UI thread, loads it and clears it.
 */
using System.Threading.Tasks;
using KoukoukouzaSakuttoStudy.Common;
using KoukoukouzaSakuttoStudy.Common.Utils;
using Xamarin.Forms;

namespace KoukoukouzaSakuttoStudy.Models.Common
{
    /// <summary>
    /// 起動方法と、起動時に表示するページ
    /// </summary>
    public class URLStartModel
    {
        public static URLStartModel Instance { get; } = new URLStartModel();

        /// <summary>
        /// 起動方法（"App", "URLScheme", "PushNotify"）
        /// </summary>
        public string LaunchMethod { get; set; }

        /// <summary>
        /// 表示待ちのページ
        /// </summary>
        private string pendingURL;

        /// <summary>
        /// アプリリンクから起動した（起動ページにクエリを付けて表示する）
        /// </summary>
        public void SetStartInfo(string query)
        {
            pendingURL = WithQuery(Const.BOOT_PAGE_URL, query);
        }

        /// <summary>
        /// カスタムスキームから起動した（起動ページと同じフォルダのページ host にクエリを付けて表示する）
        /// </summary>
        public void SetStartInfo(string host, string query)
        {
            var folder = Const.BOOT_PAGE_URL.Substring(0, Const.BOOT_PAGE_URL.LastIndexOf('/') + 1);
            pendingURL = WithQuery(folder + host, query);
        }

        /// <summary>
        /// URL を表示する
        /// </summary>
        public void SetStartInfoFromUrl(string url)
        {
            pendingURL = url;
        }

        /// <summary>
        /// 表示待ちのページを UI スレッドで App の WebView に表示する（なければ何もしない）
        /// </summary>
        public Task ShowURLPage()
        {
            return TaskUtil.CreateTask<bool>(tcs =>
            {
                var webView = (Application.Current as App)?.WebView;
                // With nothing pending or no App web view yet, the task ends false and the pending
                // URL is kept for a later call.
                if (string.IsNullOrEmpty(pendingURL) || webView == null)
                {
                    tcs.SetResult(false);
                    return;
                }
                webView.Source = pendingURL;
                pendingURL = null;
                tcs.SetResult(true);
            }, true);
        }

        private static string WithQuery(string url, string query)
        {
            // Appends "?" and the query as given, without checking whether the URL already has a
            // query.
            return string.IsNullOrEmpty(query) ? url : url + "?" + query;
        }
    }
}

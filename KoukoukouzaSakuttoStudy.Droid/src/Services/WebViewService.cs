/*
 * Clears every WebView cookie for shared code, but only on Lollipop and later; on older versions
 * nothing is removed.
 */
using Android.Webkit;
using KoukoukouzaSakuttoStudy.Droid.Common.Utils;
using KoukoukouzaSakuttoStudy.Services;

[assembly: Xamarin.Forms.Dependency(typeof(KoukoukouzaSakuttoStudy.Droid.Services.WebViewService))]

namespace KoukoukouzaSakuttoStudy.Droid.Services
{
    public class WebViewService : IWebViewService
    {
        public WebViewService()
        {
        }

        public void DeleteAllCookies()
        {
            //NOTE: 5.0 Lollipopでしか動かない実装なので、分岐対象とした
            if (AndroidUtil.HigherThanLollipop())
            {
                var cookieManager = CookieManager.Instance;
                // Session and persistent cookies are both removed.
                if (cookieManager.HasCookies)
                {
                    //消去のコールバックは使わないので、nullを渡す
                    cookieManager.RemoveAllCookies(null);
                    // Flush writes the cleared state to storage at once instead of waiting for the
                    // manager's periodic sync.
                    cookieManager.Flush();
                }
            }
        }
    }
}

/*
 * Renders ExWebView on Android: when an element attaches it seeds shared cookies, adjusts the
 * user-agent, configures the WebView, installs ExWebViewClient and a chrome client, and exposes
 * itself to page script as SKSTCSharp. Messages flow both ways: page script calls
 * SKSTJsMessageHandler into the element, and the element's JsCallbackDelegate runs nativeCallback
 * in the page. OnMeasure shrinks the element while the soft keyboard is up and restores it
 * afterward, and ResetWebViewLayout restores it when the activity stops. SetActivity must run
 * before a renderer is built for that stop hook to attach; element events are removed on element
 * change and in Dispose.
 */
using Android.Annotation;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Hardware.Display;
using Android.Runtime;
using Android.Views;
using Android.Webkit;
using KoukoukouzaSakuttoStudy.Droid.Common.Utils;
using KoukoukouzaSakuttoStudy.Droid.Views.Extensions;
using KoukoukouzaSakuttoStudy.Common.Utils;
using KoukoukouzaSakuttoStudy.Views;
using System;
using System.Text;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;


[assembly: Xamarin.Forms.ExportRenderer(typeof(KoukoukouzaSakuttoStudy.Views.Extensions.ExWebView), typeof(KoukoukouzaSakuttoStudy.Droid.Views.Extensions.ExWebViewRenderer))]

namespace KoukoukouzaSakuttoStudy.Droid.Views.Extensions
{
    public class ExWebViewRenderer : WebViewRenderer
    {
        /// <summary>
        /// Static and shared by all renderers; only renderers constructed after this call subscribe
        /// to the activity's stop event.
        /// </summary>
        public static void SetActivity(MainActivity activity)
        {
            _activity = activity;
        }

        public ExWebViewRenderer(Context context) : base(context)
        {
            // アプリ実装用
            // 画面が再開した際にWebViewのレイアウト状態をリセットする処理
            if (_activity != null)
            {
                // Each renderer adds its own handler; Dispose removes it, so the static activity
                // does not keep a disposed renderer attached.
                _activity.OnStopForWebView += ResetWebViewLayout;
            }
        }

        /// <summary>
        /// Used when the runtime creates a managed peer for an existing Java object; it skips the
        /// activity stop subscription.
        /// </summary>
        public ExWebViewRenderer(IntPtr javaReference, JniHandleOwnership transfer)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.WebView> e)
        {
            base.OnElementChanged(e);

            if (e.OldElement != null)
            {
                var oldSKSTWebview = e.OldElement as KoukoukouzaSakuttoStudy.Views.Extensions.ExWebView;
                if (oldSKSTWebview != null)
                {
                    oldSKSTWebview.PostDelegate -= OnPost;
                    oldSKSTWebview.JsCallbackDelegate -= SKSTJsCallback;
                    oldSKSTWebview.CookieChanged -= ReBuiltInCookie;
                    oldSKSTWebview.RequestSKSTReload -= OnRequestedReload;
                }
            }

            if (e.NewElement is KoukoukouzaSakuttoStudy.Views.Extensions.ExWebView skstWebview)
            {
                //  cookieの保存
                SetSharedCookies();

                // Control nullの場合はスキップ
                if (base.Control?.Settings?.UserAgentString?.IndexOf("Chrome/", StringComparison.Ordinal) < 0)
                {
                    // Added only when the token is missing, so attaching another element does not
                    // append it twice.
                    base.Control.Settings.UserAgentString += " Chrome/64.0.3282.137";
                }

                // Control nullの場合はスキップ
                if (base.Control?.Settings?.UserAgentString?.IndexOf("sakusuta", StringComparison.Ordinal) < 0)
                    base.Control.Settings.UserAgentString += " sakusuta";

                // Cookie破棄イベントを登録
                if (AndroidUtil.HigherThanLollipop())
                {
                    // Cookie re-seeding and reload requests are wired only on versions above
                    // Lollipop, the same check SetSharedCookies makes.
                    skstWebview.CookieChanged += ReBuiltInCookie;
                    skstWebview.RequestSKSTReload += OnRequestedReload;
                }
                // 画面の大きさに応じてページサイズを自動フィット
                if (skstWebview.SKSTWebViewFit)
                {
                    base.Control.Settings.LoadWithOverviewMode = true;
                    base.Control.Settings.UseWideViewPort = true;
                }

                skstWebview.PostDelegate += OnPost;

                skstWebview.JsCallbackDelegate += SKSTJsCallback;

                // Compatibility mode lets a secure page load some insecure subresources instead of
                // blocking all of them.
                base.Control.Settings.MixedContentMode = MixedContentHandling.CompatibilityMode;

                // With multiple windows unsupported and script-opened windows disabled, links that
                // target a new window load in this WebView.
                base.Control.Settings.SetSupportMultipleWindows(false);
                base.Control.Settings.JavaScriptCanOpenWindowsAutomatically = false;

                //Javascript enable
                base.Control.Settings.JavaScriptEnabled = true;
                base.Control.Settings.SetAppCacheEnabled(true);
                base.Control.SetWebChromeClient(chromeClient);

                base.Control.Settings.DomStorageEnabled = true;
                base.Control.Settings.AllowFileAccessFromFileURLs = true;
                base.Control.Settings.AllowUniversalAccessFromFileURLs = true;
                base.Control.Settings.BuiltInZoomControls = true;
                base.Control.Settings.DisplayZoomControls = false;  // ズームコントローラは表示しない

                // リンクをクリックしたときにブラウザーをポップアップしないようにする
                webViewClient = new ExWebViewClient(skstWebview, this);
                // The client is kept in a field so Dispose can drop it; it receives this renderer
                // so it can push navigation state back.
                base.Control.SetWebViewClient(webViewClient);

                // Javascript側が javascript -> C#を呼べるようにする
                base.Control.AddJavascriptInterface(this, "SKSTCSharp");
                // Raised last, after the client and the script bridge are installed.
                skstWebview.TriggerSetupComplete();
            }
        }

        private void OnPost(string url, string body)
        {
            // The body goes out as UTF-8 bytes in a POST to the URL; nothing is sent when Control
            // is null.
            base.Control?.PostUrl(url, System.Text.Encoding.UTF8.GetBytes(body));
        }


        // WebViewの呼び出し元にメッセージを送る
        [Java.Interop.Export]
        [JavascriptInterface]
        public void SKSTJsMessageHandler(string value)
        {
            // Page script calls this as SKSTCSharp.SKSTJsMessageHandler(value); WebView invokes it
            // off the UI thread, and the string goes to the element unchanged.
            var skstWebview = (base.Element as KoukoukouzaSakuttoStudy.Views.Extensions.ExWebView);
            skstWebview?.HandleJavascript(value);
        }

        // WebViewの呼び出し元にメッセージを送る
        public void SKSTJsCallback(string param)
        {
            // Checked before queuing and again inside the queued action, since the renderer can be
            // disposed between the two.
            if (IsDisposed)
                return;

            if (!string.IsNullOrEmpty(param))
            {
                // Backslashes are doubled first so those added for quotes and line breaks are not
                // doubled again; a'b becomes nativeCallback('a\'b');, and a null or empty param
                // gives nativeCallback('');.
                param = param.Replace("\\", @"\\").Replace("'", @"\'").Replace("\n", @"\n").Replace("\r", @"\r");
            }

            Device.BeginInvokeOnMainThread(() =>
           {
               if (IsDisposed)
                   return;

               // Runs on the main thread, where WebView requires script evaluation to happen.
               base.Control?.EvaluateJavascript("nativeCallback('" + param + "');", null);

           });
        }

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            base.OnMeasure(widthMeasureSpec, heightMeasureSpec);

            // Only an Activity context gives access to the window's visible frame; any other
            // context skips the keyboard handling.
            var activity = base.Context as Activity;
            if (activity == null)
                return;

            var windowRect = new Rect();
            activity.Window.DecorView.GetWindowVisibleDisplayFrame(windowRect);

            //現在の画面の高さを記録
            if (windowInitHeight < 0)
                windowInitHeight = windowRect.Height();

            // ElementがnullだとdeviceでExceptionが発生する。
            if (base.Element == null)
                return;


            // aspect converts pixels to element units, e.g. element height 900 over view height
            // 1800 gives 0.5; elementBottom is the pixel gap from the view's bottom to the
            // baseline window height. Both are set once.
            if (aspect < 0 && base.Height != 0)
            {
                aspect = base.Element.Height / base.Height;
                elementBottom = windowInitHeight - base.Bottom;
            }

            if (windowInitHeight < 0 || aspect < 0)
                return;

            // Continues only while a keyboard is already tracked or text input is being accepted,
            // so other frame changes are ignored.
            if (!isKeyboardVisible && !AndroidUtil.GetAcceptingTextState(null))
                return;


            double bottom = (elementBottom * aspect);
            // Example: baseline 2000 px, visible 1200 px and aspect 0.5 give keyboardHeight 400;
            // elementBottom 200 px gives bottom 100; with elementNormalHeight 900, newHeight is
            // 900 - (400 - 100) = 600.
            double keyboardHeight = (windowInitHeight - windowRect.Height()) * aspect;

            int newHeight = -1;
            if (keyboardHeight > 0)
            {
                if (isKeyboardVisible)
                {
                    // A keyboard of unchanged height needs no new layout.
                    if (Math.Abs(currentKeyboardHeight - keyboardHeight) <= 0)
                        return;
                }
                else
                {
                    // Captured only on the hidden-to-shown change, so it keeps the pre-keyboard
                    // height while the keyboard resizes.
                    elementNormalHeight = base.Element.Height;
                }
                newHeight = (int)elementNormalHeight - ((int)keyboardHeight - (int)bottom);
                currentKeyboardHeight = keyboardHeight;
                isKeyboardVisible = true;
            }
            else
            {
                if (!isKeyboardVisible)
                    return;

                // Keyboard gone: the saved pre-keyboard height is restored.
                newHeight = (int)elementNormalHeight;
                isKeyboardVisible = false;
            }

            // A negative height, which results when the covered part exceeds the normal height, is
            // not applied.
            if (newHeight >= 0)
            {
                Device.BeginInvokeOnMainThread(() => base.Element.Layout(new Rectangle(base.Element.X, base.Element.Y, base.Element.Width, newHeight)));
            }
        }

        /// <summary>
        /// 画面が再開した際にWebViewのレイアウト状態をリセットする処理
        /// 上記OnMeasureで高さを変更する処理を実行したのち
        /// バックグラウンドに遷移すると、OnMeasure呼び出し前にWebViewが表示されてしまうため
        /// （結果、キーボードが表示されていないのにキーボードが押し上げた高さで表示される事象が発生）
        /// </summary>
        void ResetWebViewLayout(object sender, EventArgs e)
        {

            // Acts only if OnMeasure left the element shrunk; clearing the flag makes the next
            // OnMeasure start from the hidden-keyboard state.
            if (base.Element != null && isKeyboardVisible)
            {
                isKeyboardVisible = false;
                Device.BeginInvokeOnMainThread(() => base.Element.Layout(new Rectangle(base.Element.X, base.Element.Y, base.Element.Width, (int)elementNormalHeight)));
            }
        }

        private void OnRequestedReload(object sender, EventArgs e)
        {
            if (base.Control != null)
            {
                var skstWebview = base.Element as KoukoukouzaSakuttoStudy.Views.Extensions.ExWebView;
                if (skstWebview != null)
                {
                    // Any load in progress is stopped before the element is asked to reload.
                    base.Control.StopLoading();
                    skstWebview.Reload();
                }
            }
        }

        /// <summary>
        /// ExWebViewClient passes true when a load starts and false when it finishes or is handed
        /// off; URL and back/forward availability are copied from the control before the element is
        /// notified.
        /// </summary>
        public void UpdateSKSTCanGoBackForward(bool navigatingFlg)
        {
            if (base.Control != null)
            {
                var skstWebview = base.Element as KoukoukouzaSakuttoStudy.Views.Extensions.ExWebView;
                if (skstWebview != null)
                {
                    skstWebview.SKSTCurrentURL = base.Control.Url;
                    skstWebview.SKSTCanGoBack = base.Control.CanGoBack();
                    skstWebview.SKSTCanGoForward = base.Control.CanGoForward();
                    skstWebview.SKSTNavigating = navigatingFlg;
                    skstWebview.UpdateNavigateState();

                    // 読込中フラグを元にset
                    skstWebview.SendButtonEnabledChanged();
                }
            }
        }

        public void LoadedAuthErrorPage()
        {
            if (base.Control != null)
            {
                var skstWebview = base.Element as KoukoukouzaSakuttoStudy.Views.Extensions.ExWebView;
                if (skstWebview != null)
                {
                    // The element gets ExistAuthCookie's result through SendReloadTopPage.
                    skstWebview.SendReloadTopPage(ExistAuthCookie());
                }
            }
        }

        /// <summary>
        /// HitTestよってsrc属性が取れるようになったので、urlもそちらから取得してください
        /// </summary>
        public void UpdateCurrentURL(string url)
        {
            // Sets only the URL; back/forward and navigating state are left to
            // UpdateSKSTCanGoBackForward.
            var skstWebview = base.Element as KoukoukouzaSakuttoStudy.Views.Extensions.ExWebView;
            if (skstWebview != null)
            {
                skstWebview.SKSTCurrentURL = url;
            }
        }

        /// <summary>
        /// Cookieと画面キャッシュを完全に削除
        /// XamarinのWebView側で保存されているCookieは削除出来ないため、上記方法で対応
        /// 現在未使用
        /// </summary>
        [Obsolete]
        public void DeleteAllCookies()
        {
            if (AndroidUtil.HigherThanLollipop() && cookieManager.HasCookies)
            {
                base.Control.ClearCache(true);
                cookieManager.RemoveAllCookies(null);
                cookieManager.Flush();
            }
        }

        private void SetSharedCookies()
        {
            // All cookie work is skipped on versions not above Lollipop.
            if (AndroidUtil.HigherThanLollipop())
            {
                cookieManager.SetAcceptCookie(true);
                cookieManager.RemoveExpiredCookie();

                // 既存Cookieを検査
                // 既存Cookie、カスタムCookieのいずれも存在しない場合は、WebViewのCookieを使う
                if (!CheckRequiredUpdateCookie())
                    return;

                // Example: name a, value 1, domain .x, path / and Secure give a=1; domain=.x;
                // path=/; secure, with empty domain or path parts left out.
                var requestCookieList = CookieUtil.GenerateCookieList();
                foreach (var requestCookie in requestCookieList)
                {
                    var stringCookieBuilder = new StringBuilder();
                    stringCookieBuilder
                        .Append(requestCookie.Name + "=" + requestCookie.Value);

                    if (!string.IsNullOrEmpty(requestCookie.Domain))
                    {
                        stringCookieBuilder.Append("; domain=" + requestCookie.Domain);
                    }

                    if (!string.IsNullOrEmpty(requestCookie.Path))
                    {
                        stringCookieBuilder.Append("; path=" + requestCookie.Path);
                    }

                    if (requestCookie.Secure)
                    {
                        stringCookieBuilder.Append("; secure");
                    }

                    // 既存のCookie取得を削減するためキャッシュ
                    cookieManager.SetCookie(requestCookie.Domain, stringCookieBuilder.ToString());
                    // Overwritten on each pass, so after the loop it holds the value of the last
                    // cookie in the list.
                    CookieUtil.currentCookieValue = requestCookie.Value;
                }
                // Flush writes the new cookies to persistent storage once, after the whole list is
                // set.
                cookieManager.Flush();
            }
        }

        public void ReBuiltInCookie(object sender, EventArgs e)
        {
            SetSharedCookies();
        }

        private bool CheckRequiredUpdateCookie()
        {
            // The update is skipped only when the existing cookie string for this domain contains
            // the member-info name and CookieUtil reports no change; a missing cookie or a changed
            // value forces it.
            var oldMemberInfoCookie = cookieManager.GetCookie(".zenvilia.ne.jp");

            // アプリ起動中に「.zenvilia.ne.jp」にmember_info cookieが存在するケース (2020年5月の対応で正常系として処理する)
            if (oldMemberInfoCookie != null && oldMemberInfoCookie.Contains("_member_info")
                                           && !CookieUtil.CheckChangedCookieValue())
                return false;

            return true;
        }

        /// <summary>
        /// Cookie利用不可エラーページ判定の為追加
        /// </summary>
        /// <returns></returns>
        public bool ExistAuthCookie()
        {
            // Substring match over the whole cookie string for the domain: either key name gives
            // true, and a null string gives false.
            var oldCookie = cookieManager.GetCookie(".zenvilia.ne.jp");
            if (oldCookie != null)
            {
                if ((oldCookie.Contains("fnssso_http_key") || oldCookie.Contains("fnssso_https_key")))
                {
                    return true;
                }
            }

            return false;
        }
        /// <summary>
        /// Cookieと画面キャッシュを削除
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            //アプリ実装用
            //画面が再開した際にWebViewのレイアウト状態をリセットする処理
            if (_activity != null)
            {
                _activity.OnStopForWebView -= ResetWebViewLayout;
            }

            // Control teardown runs whether or not disposing is true: loading stops, a blank page
            // loads, both clients are detached, the cache is cleared and the script bridge
            // removed.
            if (base.Control != null)
            {
                base.Control.StopLoading();
                base.Control.ClearAnimation();
                base.Control.LoadUrl("about:blank");
                base.Control.ClearFormData();
                base.Control.ClearDisappearingChildren();
                base.Control.SetWebViewClient(null);
                base.Control.SetWebChromeClient(null);
                base.Control.ClearCache(true);
                base.Control.RemoveJavascriptInterface("SKSTCSharp");
            }

            // Element events are unsubscribed only when disposing; IsDisposed then stops queued
            // SKSTJsCallback actions from touching the control.
            if (disposing)
            {
                var skstWebview = base.Element as KoukoukouzaSakuttoStudy.Views.Extensions.ExWebView;
                if (skstWebview != null)
                {
                    skstWebview.PostDelegate -= OnPost;
                    skstWebview.JsCallbackDelegate -= SKSTJsCallback;
                    skstWebview.CookieChanged -= ReBuiltInCookie;
                    skstWebview.RequestSKSTReload -= OnRequestedReload;
                }

                chromeClient = null;
                webViewClient = null;
                IsDisposed = true;
            }

            base.Dispose(disposing);

        }

        /// <summary>
        /// Each renderer gets its own chrome client, created with the renderer and dropped in
        /// Dispose.
        /// </summary>
        private ExWebChromeClient chromeClient = new ExWebChromeClient();

        /// <summary>
        /// The process-wide cookie store shared by every WebView.
        /// </summary>
        private readonly Android.Webkit.CookieManager cookieManager = CookieManager.Instance;


        /// <summary>
        /// アプリ実装用
        /// </summary>
        private static MainActivity _activity;


        private ExWebViewClient webViewClient;


        /// <summary>
        /// True while OnMeasure has shrunk the element for the keyboard.
        /// </summary>
        private bool isKeyboardVisible = false;

        //ざくっと学習画面の画面初期化(Display高さ)の高さ設定
        private int windowInitHeight = -1;

        //スクリーンの底辺から、要素の底辺との高さ
        private int elementBottom = -1;

        //画面とWebViewの高さサイズ比
        private double aspect = -1;

        //キーボードを閉じた時点での、要素の高さ
        private double elementNormalHeight = -1;

        //キーボードの高さ
        private double currentKeyboardHeight;

        private string DebugDescription = Guid.NewGuid().ToString();

        /// <summary>
        /// Set once in Dispose and never cleared.
        /// </summary>
        private bool IsDisposed = false;
    }
}

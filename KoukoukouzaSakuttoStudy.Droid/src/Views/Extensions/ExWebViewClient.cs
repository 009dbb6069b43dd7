/*
 * Decides for each navigation in the app's web view whether the page loads in place, goes to
 * another app, or is handed back to ExWebView, and reports navigation state and errors through
 * ExWebViewRenderer. Non-http(s) schemes go to the registered activity as intents; marked or
 * listed http(s) URLs go to the element's SendBrowserOpened; anything else loads. OnPageStarted
 * and OnPageFinished set the navigating flag true then false around each load, and OnPageFinished
 * may inject a viewport script. The target activity and the alert flag are static and shared by
 * every instance.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Net;
using Android.OS;
using Android.Webkit;
using KoukoukouzaSakuttoStudy.DataManagers;
using KoukoukouzaSakuttoStudy.Models.Common;
using KoukoukouzaSakuttoStudy.Common.Utils;
using System.Threading.Tasks;
using System.Text.RegularExpressions;
using Android.App;
using KoukoukouzaSakuttoStudy.Common.States;
using KoukoukouzaSakuttoStudy.Droid.Common.Utils;
using Microsoft.AppCenter.Crashes;
using Microsoft.AppCenter.Analytics;
using KoukoukouzaSakuttoStudy.Views.Extensions;

using System.Linq;

namespace KoukoukouzaSakuttoStudy.Droid.Views.Extensions
{
    public class ExWebViewClient : WebViewClient
    {
        /// <summary>
        /// Keeps only the renderer, the back-reference through which every callback reaches the
        /// element; Dispose sets it to null.
        /// </summary>
        public ExWebViewClient(KoukoukouzaSakuttoStudy.Views.Extensions.ExWebView skstWebView, ExWebViewRenderer skstRenderer)
        {
            this.ExWebViewRenderer = skstRenderer;
        }

        public override bool ShouldOverrideUrlLoading(WebView view, IWebResourceRequest request)
        {
            // Returning false lets the WebView load the URL itself; returning true means it was
            // handled here and nothing is loaded.
            string url = request?.Url?.ToString();

            if (ExWebViewRenderer == null || string.IsNullOrEmpty(url))
            {
                return false;
            }

            // check the protocol url.
            if (!Regex.IsMatch(url, @"^(http://|https://).+$"))
            {
                try
                {
                    if (targetActivity != null)
                    {
                        if (url.StartsWith("intent://"))
                        {
                            var intent = Intent.ParseUri(url, IntentUriType.Intent);
                            intent.AddCategory(Intent.CategoryBrowsable);
                            intent.SetComponent(null);
                            intent.Selector = null;
                            targetActivity.StartActivity(intent);
                        }
                        else
                        {
                            var intent = new Intent(Intent.ActionView, Android.Net.Uri.Parse(url));
                            targetActivity.StartActivity(intent);
                        }
                    }
                    // Without a target activity nothing is launched, yet the load is still stopped
                    // and reported as handled.
                    view.StopLoading();
                    return true;
                }
                catch (Exception e)
                {
                    // Parse or launch failures end here; the static flag keeps a second alert from
                    // stacking while one is open, and the alert's close callback clears it.
                    view.StopLoading();
                    if (!IsBrowserAlertViewing)
                    {
                        AndroidUtil.DisplayAlert(null, "ページを開けません。アドレスが無効です。", "閉じる", () =>
                        {
                            IsBrowserAlertViewing = false;
                        });
                        IsBrowserAlertViewing = true;
                    }
                    return true;
                }
            }

            // Marks navigation in progress before any branch; the handoff branches below reset it,
            // and for loads that go on OnPageFinished clears it.
            ExWebViewRenderer.UpdateSKSTCanGoBackForward(true);

            // A URL containing this path anywhere, query included, is never loaded here and always
            // goes to SendBrowserOpened.
            if (url.Contains("/op/sakusuta"))
            {
                view.StopLoading();
                ExWebViewRenderer.UpdateSKSTCanGoBackForward(false);
                var skstWebview = ExWebViewRenderer?.Element as KoukoukouzaSakuttoStudy.Views.Extensions.ExWebView;
                skstWebview?.SendBrowserOpened(url);
                return true;
            }

            // A listed URL goes to SendBrowserOpened only if some app on the device can open it;
            // otherwise it loads in place.
            if (BrowserActiveManager.Instance.IncludeURL(url))
            {
                var skstWebview = ExWebViewRenderer?.Element as KoukoukouzaSakuttoStudy.Views.Extensions.ExWebView;
                //  android端末で外部Browserを開ける場合はChrome等の外部ブラウザを起動
                if (skstWebview != null && AndroidUtil.CanOpenUri(Android.Net.Uri.Parse(url)))
                {
                    view.StopLoading();
                    ExWebViewRenderer.UpdateSKSTCanGoBackForward(false);
                    skstWebview.SendBrowserOpened(url);
                    return true;
                }
                else
                {
                    // 通常は起こらない想定だが、
                    // 通信状態によるタイミングの問題で、ブラウザ起動に失敗するケースが想定されるため
                    // 外部ブラウザ起動失敗時、一度だけ出力するアラートを実装

                    if (AppState.Temporary.BrowserAlertViewFlag && !IsBrowserAlertViewing)
                    {
                        // This alert shows only while the stored opt-out flag is still set and no
                        // other alert from this class is open.
                        var message = "このサイトはGoogle Chrome等のWebブラウザでの閲覧を推奨していますが、" + System.Environment.NewLine +
                                  "機能制限によりWebブラウザを起動できなかったため、高校講座アプリ内で" +
                        "表示しています。（一部正常に動作しない場合があります）" + System.Environment.NewLine + System.Environment.NewLine +
                        "Webブラウザでご利用する場合は、" + System.Environment.NewLine +
                        "システムの「設定」からWebブラウザアプリを有効にしてください。";
                        // A true result clears the stored flag, so this alert is not shown again;
                        // either way the open-alert flag is released.
                        AndroidUtil.DisplayConfirm("", message, "次回から表示しない", "閉じる", (res) =>
                        {
                            IsBrowserAlertViewing = false;
                            if (res)
                            {
                                AppState.Temporary.BrowserAlertViewFlag = false;
                            }
                        });
                        IsBrowserAlertViewing = true;

                    }
                    return false;
                }
            }

            return false;
        }

        public override void OnPageStarted(WebView view, string url, Bitmap favicon)
        {
            // At the start of each load, the navigating flag is raised and the starting URL is
            // recorded on the element.
            if (ExWebViewRenderer != null)
            {
                ExWebViewRenderer.UpdateSKSTCanGoBackForward(true);
                if (!string.IsNullOrEmpty(url))
                {
                    ExWebViewRenderer.UpdateCurrentURL(url);
                }
            }
        }

        public override void OnReceivedError(WebView view, IWebResourceRequest request, WebResourceError error)
        {

            // Every error is reported to crash tracking, subresource errors included, before the
            // main-frame filter below; the request URL, or an empty string, is attached.
            if (error != null)
            {
                var exception = new Exception($"{error.ErrorCode} {error.Description}");
                Crashes.TrackError(exception, new System.Collections.Generic.Dictionary<string, string> {{
                        "url", request?.Url?.ToString() ?? string.Empty
                    }});
            }
            var errorCode = string.Empty;
            if (error != null)
            {
                errorCode = error.ErrorCode.ToString();
            }

            // A failed image or script is not an error of the page.
            if (request != null && !request.IsForMainFrame)
            {
                return;
            }

            var skstWebview = ExWebViewRenderer?.Element as KoukoukouzaSakuttoStudy.Views.Extensions.ExWebView;
            // The element receives the failing URL, the numeric error code as text (empty when
            // error is null) and the description.
            skstWebview?.TriggerWebError(request?.Url.ToString(), errorCode, error?.Description);
        }

        public override void OnReceivedHttpError(WebView view, IWebResourceRequest request, WebResourceResponse errorResponse)
        {
            // Example: a main-page 404 or 503 reaches TriggerServerError, while 399 or 600 does
            // not; a null request is treated as the main frame.
            if (errorResponse != null)
            {
                // Only the page itself counts; a missing icon or script is not a server error of the page.
                if (errorResponse.StatusCode >= 400 && errorResponse.StatusCode <= 599 && (request == null || request.IsForMainFrame))
                {

                    var skstWebview = ExWebViewRenderer?.Element as KoukoukouzaSakuttoStudy.Views.Extensions.ExWebView;
                    skstWebview?.TriggerServerError(request?.Url?.ToString(), errorResponse.StatusCode.ToString());
                }
            }
        }

        public override void OnPageFinished(WebView view, string url)
        {
            if (ExWebViewRenderer != null)
            {
                // Ends the navigating state for every finished load, including those
                // ShouldOverrideUrlLoading let through.
                ExWebViewRenderer?.UpdateSKSTCanGoBackForward(false);

                // Cookie利用不可エラーが発生した場合にも、認証グラフをリセットしたいホーム(動画コンテンツ)へリダイレクトする処理を返却する
                if (url?.IndexOf("https://login.zenvilia.ne.jp/appsso/error/error.html", StringComparison.Ordinal) >= 0)
                {
                    ExWebViewRenderer?.LoadedAuthErrorPage();
                }
            }

            // GetViewportChange decides per URL whether to rewrite the viewport; this part runs
            // even when the renderer reference is gone.
            var viewportChange = AppUtil.GetViewportChange(url);
            if (viewportChange != null)
            {
                // Every device-width in the script is replaced by the returned width, so a width
                // of 360 gives a new tag with width=360,initial-scale=1, or rewrites an existing
                // tag to width=360, initial-scale=1, viewport-fit=cover.
                var script = @"
            if (!document.querySelector('meta[name = viewport]')) {
                var meta = document.createElement('meta');
                meta.setAttribute('name', 'viewport');
                meta.setAttribute('content', 'width=device-width,initial-scale=1');
                document.getElementsByTagName('head')[0].appendChild(meta);
            } else {
                document.querySelector('meta[name=viewport]').setAttribute('content', 'width=device-width, initial-scale=1, viewport-fit=cover');
            }
        ".Replace("device-width", viewportChange.Width);

                // EvaluateJavascript is available from KitKat on; older versions run the script
                // through a javascript: URL.
                if (Build.VERSION.SdkInt >= BuildVersionCodes.Kitkat)
                {
                    view?.EvaluateJavascript(script, null);
                }
                else
                {
                    view?.LoadUrl("javascript:" + script);
                }
            }
        }

        /// <summary>
        /// The activity stored here is static and is used by every client instance to launch
        /// intents.
        /// </summary>
        public static void SetTargetActivity(Activity act)
        {
            // A finished or destroyed activity is replaced by the new one.
            if (targetActivity != null && !targetActivity.IsFinishing && !targetActivity.IsDestroyed)
            {
                return;
            }
            targetActivity = act;
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            // With the renderer reference gone, later callbacks take their null paths: no state
            // updates, and ShouldOverrideUrlLoading returns false.
            if (disposing)
            {
                ExWebViewRenderer = null;
            }
        }

        /// <summary>
        /// Loads start info from the URL into the shared URLStartModel instance, then awaits
        /// ShowURLPage on that same instance.
        /// </summary>
        private async Task OpenSKST(string url)
        {
            var info = URLStartModel.Instance;
            info.SetStartInfoFromUrl(url);
            await info.ShowURLPage();
        }

        private ExWebViewRenderer ExWebViewRenderer;
        /// <summary>
        /// Null until SetTargetActivity runs; while null, scheme links are stopped without
        /// launching anything.
        /// </summary>
        private static Activity targetActivity;

        /// <summary>
        /// Static, so at most one of this class's alerts is open at a time across all web views;
        /// each alert's close callback clears it.
        /// </summary>
        private static bool IsBrowserAlertViewing = false;
    }
}

/*
 * Links app code with the code that hosts the native web view through events in both directions.
 * App code calls SendPost, SendJsCallback, SendCookieChanged and SendSKSTReload to raise request
 * events. The host calls the methods in the second region to raise notice events, such as setup
 * done, a JavaScript message, a navigation state change or an error. The SKST bindable properties
 * hold page state that either side can set and bind to. Each method only invokes its event when a
 * handler is attached, and it returns after the handlers have run.
 */
using System;
using Xamarin.Forms;

namespace KoukoukouzaSakuttoStudy.Views.Extensions
{
    /// <summary>
    /// アプリのページを表示する WebView（ExWebViewRenderer とイベントでやり取りする）
    /// </summary>
    public class ExWebView : WebView
    {
        public static readonly BindableProperty SKSTWebViewFitProperty =
            BindableProperty.Create(nameof(SKSTWebViewFit), typeof(bool), typeof(ExWebView), false);

        /// <summary>
        /// Null until set, so code that reads the current URL before the first page has been
        /// reported must allow for null.
        /// </summary>
        public static readonly BindableProperty SKSTCurrentURLProperty =
            BindableProperty.Create(nameof(SKSTCurrentURL), typeof(string), typeof(ExWebView), null);

        /// <summary>
        /// Back, forward and loading all start false, and nothing in this class updates them; they
        /// change only when something sets them.
        /// </summary>
        public static readonly BindableProperty SKSTCanGoBackProperty =
            BindableProperty.Create(nameof(SKSTCanGoBack), typeof(bool), typeof(ExWebView), false);

        public static readonly BindableProperty SKSTCanGoForwardProperty =
            BindableProperty.Create(nameof(SKSTCanGoForward), typeof(bool), typeof(ExWebView), false);

        public static readonly BindableProperty SKSTNavigatingProperty =
            BindableProperty.Create(nameof(SKSTNavigating), typeof(bool), typeof(ExWebView), false);

        /// <summary>
        /// ページを画面の大きさに合わせるか
        /// </summary>
        public bool SKSTWebViewFit
        {
            get => (bool)GetValue(SKSTWebViewFitProperty);
            set => SetValue(SKSTWebViewFitProperty, value);
        }

        /// <summary>
        /// 表示中のURL
        /// </summary>
        public string SKSTCurrentURL
        {
            get => (string)GetValue(SKSTCurrentURLProperty);
            set => SetValue(SKSTCurrentURLProperty, value);
        }

        /// <summary>
        /// 戻れるか
        /// </summary>
        public bool SKSTCanGoBack
        {
            get => (bool)GetValue(SKSTCanGoBackProperty);
            set => SetValue(SKSTCanGoBackProperty, value);
        }

        /// <summary>
        /// 進めるか
        /// </summary>
        public bool SKSTCanGoForward
        {
            get => (bool)GetValue(SKSTCanGoForwardProperty);
            set => SetValue(SKSTCanGoForwardProperty, value);
        }

        /// <summary>
        /// 読み込み中か
        /// </summary>
        public bool SKSTNavigating
        {
            get => (bool)GetValue(SKSTNavigatingProperty);
            set => SetValue(SKSTNavigatingProperty, value);
        }

        #region アプリからレンダラーへ

        /// <summary>
        /// URL に本文を POST する要求（url, body）
        /// </summary>
        public event Action<string, string> PostDelegate;

        /// <summary>
        /// ページの nativeCallback を呼ぶ要求
        /// </summary>
        public event Action<string> JsCallbackDelegate;

        /// <summary>
        /// Cookie を設定し直す要求
        /// </summary>
        public event EventHandler CookieChanged;

        /// <summary>
        /// 読み込みを止めて再読み込みする要求
        /// </summary>
        public event EventHandler RequestSKSTReload;

        public void SendPost(string url, string body)
        {
            // PostDelegate is an Action, so unlike the EventHandler events, no sender reaches the
            // handler; url and body are passed on as given.
            PostDelegate?.Invoke(url, body);
        }

        public void SendJsCallback(string param)
        {
            JsCallbackDelegate?.Invoke(param);
        }

        public void SendCookieChanged()
        {
            // EventArgs.Empty is passed because these events carry no data; the sender lets one
            // handler serve several views.
            CookieChanged?.Invoke(this, EventArgs.Empty);
        }

        public void SendSKSTReload()
        {
            RequestSKSTReload?.Invoke(this, EventArgs.Empty);
        }

        #endregion

        #region レンダラーからアプリへ

        /// <summary>
        /// レンダラーの準備ができた
        /// </summary>
        public event EventHandler SetupCompleted;

        /// <summary>
        /// ページの JavaScript からメッセージが届いた
        /// </summary>
        public event EventHandler<string> JavascriptReceived;

        /// <summary>
        /// 戻る・進む・読み込み中の状態が変わった
        /// </summary>
        public event EventHandler NavigateStateUpdated;

        /// <summary>
        /// ボタンの有効・無効を変える時
        /// </summary>
        public event EventHandler ButtonEnabledChanged;

        /// <summary>
        /// トップページに戻る要求（認証 Cookie があるか）
        /// </summary>
        public event EventHandler<bool> ReloadTopPage;

        /// <summary>
        /// 外部ブラウザで開くページ（URL）
        /// </summary>
        public event EventHandler<string> BrowserOpened;

        /// <summary>
        /// ページを読み込めなかった
        /// </summary>
        public event EventHandler<WebErrorEventArgs> WebError;

        /// <summary>
        /// サーバーがエラーを返した
        /// </summary>
        public event EventHandler<WebErrorEventArgs> ServerError;

        public void TriggerSetupComplete()
        {
            // If SetupCompleted has no handler yet, the notice is not kept, so app code has to
            // subscribe before the host can call this.
            SetupCompleted?.Invoke(this, EventArgs.Empty);
        }

        public void HandleJavascript(string value)
        {
            JavascriptReceived?.Invoke(this, value);
        }

        public void UpdateNavigateState()
        {
            NavigateStateUpdated?.Invoke(this, EventArgs.Empty);
        }

        public void SendButtonEnabledChanged()
        {
            ButtonEnabledChanged?.Invoke(this, EventArgs.Empty);
        }

        public void SendReloadTopPage(bool existAuthCookie)
        {
            // The bool the host passes becomes the event argument; according to the event's
            // comment, it tells whether an authentication cookie exists.
            ReloadTopPage?.Invoke(this, existAuthCookie);
        }

        public void SendBrowserOpened(string url)
        {
            BrowserOpened?.Invoke(this, url);
        }

        public void TriggerWebError(string url, string code, string description)
        {
            // Each call builds a new WebErrorEventArgs, so every handler receives an object whose
            // url, code and description cannot change afterwards.
            WebError?.Invoke(this, new WebErrorEventArgs(url, code, description));
        }

        public void TriggerServerError(string url, string code)
        {
            // Server errors carry no description: Description is always null here, and by the
            // property's comment, Code holds the HTTP status as text.
            ServerError?.Invoke(this, new WebErrorEventArgs(url, code, null));
        }

        #endregion
    }

    /// <summary>
    /// ページ読み込みエラーの内容
    /// </summary>
    public class WebErrorEventArgs : EventArgs
    {
        /// <summary>
        /// Stores its three arguments as given, null included; the properties are get-only, so the
        /// values cannot change afterwards.
        /// </summary>
        public WebErrorEventArgs(string url, string code, string description)
        {
            Url = url;
            Code = code;
            Description = description;
        }

        /// <summary>
        /// URL
        /// </summary>
        public string Url { get; }

        /// <summary>
        /// エラーコード（HTTP エラーはステータスコード）
        /// </summary>
        public string Code { get; }

        /// <summary>
        /// エラーの説明
        /// </summary>
        public string Description { get; }
    }
}

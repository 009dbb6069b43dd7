/*
 * Sets the static caller settings of the auth and BAE API helpers from Const, then makes one
 * ExWebView, started at the boot page, the whole content of the main page. Its events drive the
 * rest: finished setup shows any page waiting in URLStartModel, a browser request passes the URL
 * to the device service, and a top-page reload goes back to the boot page whatever the cookie flag
 * says.
 */
using System;
using KoukoukouzaSakuttoStudy.Common;
using KoukoukouzaSakuttoStudy.Models.Common;
using KoukoukouzaSakuttoStudy.Services;
using KoukoukouzaSakuttoStudy.Views.Extensions;
using TalbeVia.Api.Auth;
using TalbeVia.Api.Bae;
using Xamarin.Forms;

namespace KoukoukouzaSakuttoStudy
{
    /// <summary>
    /// アプリの起動（起動ページを WebView で表示する）
    /// </summary>
    public class App : Application
    {
        /// <summary>
        /// アプリのページを表示する WebView
        /// </summary>
        public ExWebView WebView { get; }

        public App()
        {
            AuthApiHelper.AppId = Const.APP_ID;
            BaeApiHelper.JsonRpcVersion = Const.BAE_JSON_RPC_VERSION;
            BaeApiHelper.ApiVersion = Const.BAE_API_VERSION;
            BaeApiHelper.CallerId = Const.BAE_CALLER_ID;

            WebView = new ExWebView { Source = Const.BOOT_PAGE_URL };
            WebView.SetupCompleted += (sender, e) => URLStartModel.Instance.ShowURLPage();
            WebView.BrowserOpened += (sender, url) => DependencyService.Get<IDeviceService>().OpenUri(new Uri(url));
            WebView.ReloadTopPage += (sender, existAuthCookie) => WebView.Source = Const.BOOT_PAGE_URL;

            MainPage = new ContentPage { Content = WebView };
        }
    }
}

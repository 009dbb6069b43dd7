/*
 * Builds the Forms App in-process and checks which URL its WebView is pointed at. The constructor
 * installs the test platform, registers a proxy as IDeviceService that records opened URIs, then
 * creates the App, whose main page holds the WebView. Tests set pending start info on
 * URLStartModel.Instance and read the result through Shown. The camera test checks the
 * MessagingCenter exchange between ExCameraView and its renderer.
 */
using System;
using System.Reflection;
using System.Threading.Tasks;
using KoukoukouzaSakuttoStudy.Common;
using KoukoukouzaSakuttoStudy.Models.Common;
using KoukoukouzaSakuttoStudy.Services;
using KoukoukouzaSakuttoStudy.Views.Extensions;
using TalbeVia.Api.Auth;
using TalbeVia.Api.Bae;
using Xamarin.Forms;
using Xunit;

namespace BackEnd.Tests.App
{
    public class AppStartTests
    {
        private const string BootPage = "https://study.example/op/sakusuta/boot.html";

        private readonly KoukoukouzaSakuttoStudy.App app;

        public AppStartTests()
        {
            // The platform goes in before the App is created, because the Forms elements the App
            // builds ask for it.
            FormsPlatform.Init();
            // DispatchProxy.Create yields an IDeviceService whose every call is routed to
            // OpenedUris.Invoke.
            DependencyService.RegisterSingleton(DispatchProxy.Create<IDeviceService, OpenedUris>());
            app = new KoukoukouzaSakuttoStudy.App();
        }

        /// <summary>
        /// Shown expects a UrlWebViewSource; assigning a string to Source, as one test does,
        /// produces one.
        /// </summary>
        private string Shown => ((UrlWebViewSource)app.WebView.Source).Url;

        [Fact]
        public void AppShowsTheBootPageAndAnswersItsWebView()
        {
            Assert.Same(app.WebView, ((ContentPage)app.MainPage).Content);
            Assert.Equal(BootPage, Shown);
            Assert.Equal(Const.APP_ID, AuthApiHelper.AppId);
            Assert.Equal("2.0", BaeApiHelper.JsonRpcVersion);

            // Start info set before setup completes is appended to the boot page as a query:
            // "event=3" gives BootPage + "?event=3".
            URLStartModel.Instance.SetStartInfo("event=3");
            app.WebView.TriggerSetupComplete();
            Assert.Equal(BootPage + "?event=3", Shown);

            // Reloading the top page shows the boot page again without the earlier query.
            app.WebView.SendReloadTopPage(true);
            Assert.Equal(BootPage, Shown);

            // Opening a browser goes through the device service, so the proxy records the URI.
            app.WebView.SendBrowserOpened("https://study.example/op/sakusuta/help.html");
            Assert.Equal(new Uri("https://study.example/op/sakusuta/help.html"), OpenedUris.Last);
        }

        [Fact]
        public async Task EachKindOfLinkShowsItsPage()
        {
            // A bare query is appended to the boot page, a page name with a query resolves beside
            // the boot page, and a full URL is shown as given.
            URLStartModel.Instance.SetStartInfo("id=1");
            await URLStartModel.Instance.ShowURLPage();
            Assert.Equal(BootPage + "?id=1", Shown);

            URLStartModel.Instance.SetStartInfo("event_detail.html", "id=2");
            await URLStartModel.Instance.ShowURLPage();
            Assert.Equal("https://study.example/op/sakusuta/event_detail.html?id=2", Shown);

            URLStartModel.Instance.SetStartInfoFromUrl("https://study.example/news.html");
            await URLStartModel.Instance.ShowURLPage();
            Assert.Equal("https://study.example/news.html", Shown);
        }

        [Fact]
        public async Task NothingPendingShowsNothing()
        {
            URLStartModel.Instance.SetStartInfoFromUrl("https://study.example/once.html");
            await URLStartModel.Instance.ShowURLPage();
            // Resetting the source shows whether the second call changes anything: it does not, so
            // pending start info is used only once.
            app.WebView.Source = BootPage;

            await URLStartModel.Instance.ShowURLPage();

            Assert.Equal(BootPage, Shown);
        }

        [Fact]
        public void CameraViewTalksToItsRendererThroughMessages()
        {
            var view = new ExCameraView();
            var renderer = new object();
            ExCameraView asked = null;
            byte[] photo = null;
            // A plain object serves as the subscriber, standing for the renderer.
            MessagingCenter.Subscribe<ExCameraView>(renderer, "ExCameraView_TakePhoto", sender => asked = sender);
            view.PhotoTaken += (sender, data) => photo = data;

            view.TakePhoto();
            MessagingCenter.Send(view, "ExCameraView_PhotoTaken", new byte[] { 1, 2 });
            // A message from a different view must not reach this view's PhotoTaken handler, so
            // photo stays { 1, 2 }.
            MessagingCenter.Send(new ExCameraView(), "ExCameraView_PhotoTaken", new byte[] { 9 });

            Assert.Same(view, asked);
            Assert.Equal(new byte[] { 1, 2 }, photo);
            // MessagingCenter is static, so the subscription is removed to keep it out of later
            // tests.
            MessagingCenter.Unsubscribe<ExCameraView>(renderer, "ExCameraView_TakePhoto");
        }

        /// <summary>
        /// Stands in for the device service and keeps the last uri it was asked to open.
        /// </summary>
        public class OpenedUris : DispatchProxy
        {
            /// <summary>
            /// The proxy instance is created by DispatchProxy and not kept, so the recorded URI is
            /// static and read through the type.
            /// </summary>
            public static Uri Last { get; private set; }

            protected override object Invoke(MethodInfo targetMethod, object[] args)
            {
                // Only OpenUri is served and answers true; any other call throws
                // NotSupportedException naming the method, so an unexpected use of the device
                // service fails the test.
                if (targetMethod.Name == nameof(IDeviceService.OpenUri))
                {
                    Last = (Uri)args[0];
                    return Task.FromResult(true);
                }
                throw new NotSupportedException(targetMethod.Name);
            }
        }
    }
}

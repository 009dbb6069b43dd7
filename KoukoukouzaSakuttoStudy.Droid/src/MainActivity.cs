/*
 * The app's Android entry activity starts crash and analytics reporting, hands itself to web view,
 * dialog and notification helpers, initializes the UI libraries, asks for camera and storage
 * permissions and then loads the shared App. Launch data lives in the URLStartModel singleton.
 * OnCreate records a default launch method, and IntentProcessor later overwrites it for view
 * intents from OnResume or OnNewIntent. Only OnNewIntent asks the model to show the target page
 * right away. OnStop raises an event so that web view code can react to the activity stopping.
 */
using Acr.UserDialogs;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Net;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Plugin.CurrentActivity;
using Plugin.Permissions;
using System;
using Java.Net;
using Xamarin.Essentials;
using KoukoukouzaSakuttoStudy.DebugTools;
using KoukoukouzaSakuttoStudy.Models.Common;
using KoukoukouzaSakuttoStudy.Droid;
using KoukoukouzaSakuttoStudy.Droid.Services;
using KoukoukouzaSakuttoStudy.Droid.Common.Utils;
using KoukoukouzaSakuttoStudy.Droid.Views.Extensions;
using ZXing.Net.Mobile.Forms.Android;
using CarouselView.FormsPlugin.Droid;
using FFImageLoading.Forms.Platform;

namespace KoukoukouzaSakuttoStudy.Droid
{
    [Activity(
        Label = "@string/app_name",
        Icon = "@mipmap/ic_launcher",
        Theme = "@style/MyTheme",
        MainLauncher = true,
        ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation | ConfigChanges.ScreenLayout,
        ScreenOrientation = ScreenOrientation.Portrait,
        LaunchMode = Android.Content.PM.LaunchMode.SingleTask,
        Exported = true
    )]
    [IntentFilter(
        new string[] { Android.Content.Intent.ActionView },
        Categories = new string[] {
            Android.Content.Intent.CategoryDefault,
            Android.Content.Intent.CategoryBrowsable },
        DataScheme = "jp.co.example.koukoukouzasakuttostudy" )]
    [IntentFilter(
        new string[] { "BaePush" },
        Categories = new string[] {
            Android.Content.Intent.CategoryDefault })]
    [IntentFilter(
        new string[] { Android.Content.Intent.ActionView },
        Categories = new string[] {
            Android.Content.Intent.CategoryBrowsable,
            Android.Content.Intent.CategoryDefault},
        DataScheme = "https",
        DataHost = "study.example",
        DataPathPrefix = "/op/sakusuta/boot.html",
        AutoVerify = true
    )]
    public class MainActivity : Xamarin.Forms.Platform.Android.FormsAppCompatActivity
    {
        /// <summary> WebViewの onStop を通知するイベント </summary>
        public event EventHandler OnStopForWebView;

        /// <summary> onCreate </summary>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            // Restarts the debug timeline so that timing marks count from this launch.
            DebugUtil.ClearTimeLine();
            DebugUtil.SetTimeLine("AppDelegate start.", false);

            Microsoft.AppCenter.AppCenter.Start("{APP_CENTER_SECRET}", typeof(Microsoft.AppCenter.Analytics.Analytics),
                              typeof(Microsoft.AppCenter.Crashes.Crashes));
            this.InitGoogleAnalytics();
            // Both layout resources must be set before base.OnCreate, because the Forms activity
            // reads them while it creates itself.
            Xamarin.Forms.Platform.Android.FormsAppCompatActivity.TabLayoutResource = Resource.Layout.Tabbar;
            Xamarin.Forms.Platform.Android.FormsAppCompatActivity.ToolbarResource = Resource.Layout.Toolbar;
            base.OnCreate(savedInstanceState);

            // 拡張処理用に Activity を保持
            CrossCurrentActivity.Current.Activity = this;
            // The web view client, chrome client and renderer keep this activity, so they must be
            // given it again whenever the activity is recreated.
            ExWebChromeClient.SetTargetActivity(this);
            ExWebViewClient.SetTargetActivity(this);
            ExWebViewRenderer.SetActivity(this);
            UserDialogs.Init(this);
            // Forms must be initialized before LoadApplication builds App, and the renderer
            // plugins below are initialized after it.
            Xamarin.Forms.Forms.Init(this, savedInstanceState);
            ZXing.Net.Mobile.Forms.Android.Platform.Init();
            CarouselViewRenderer.Init();
            CachedImageRenderer.Init(enableFastRenderer: true);
            RemoteNotificationService.Init(this);
            Xamarin.Essentials.Platform.Init(this, savedInstanceState);

            // パーミッションの確認
            PermissionUtil.RequestPermission(this, new string[]
            {
                Android.Manifest.Permission.Camera,
                Android.Manifest.Permission.ReadExternalStorage,
                Android.Manifest.Permission.WriteExternalStorage,
            });

            // A value set earlier in the same process is kept, so the default only fills an empty
            // launch method.
            if (string.IsNullOrEmpty(URLStartModel.Instance.LaunchMethod))
            {
                URLStartModel.Instance.LaunchMethod = "App";
            }

            LoadApplication(new App());
        }

        // The result is forwarded to both permission handlers, so each one sees requests it made.
        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults)
        {
            PermissionUtil.OnRequestPermissionsResult(requestCode, permissions, grantResults);
            Xamarin.Essentials.Platform.OnRequestPermissionsResult(requestCode, permissions, grantResults);
        }

        /// <summary> onResume </summary>
        protected override void OnResume()
        {
            base.OnResume();
            Xamarin.Essentials.Platform.OnResume(this);

            Intent intent = this.Intent;
            // An intent with a null action compares false, so only view intents are turned into
            // launch info here.
            if (Intent.ActionView.Equals(intent.Action))
            {
                IntentProcessor(intent, false);
                // The handled intent is replaced with an empty one, so a later resume does not
                // process the same link again.
                this.Intent = new Android.Content.Intent();
            }
        }

        /// <summary> onStop </summary>
        protected override void OnStop()
        {
            base.OnStop();

            // With no subscribers the event is null, and raising it is skipped.
            if (OnStopForWebView != null) {
                OnStopForWebView(this, new EventArgs());
            }
        }

        /// <summary> onNewIntent </summary>
        protected override void OnNewIntent(Intent intent)
        {
            // NOTE. このメソッドが呼ばれるケースは次のケースを想定。
            // ・アプリ稼働中のリンク起動(アプリが終了されている状態では呼ばれない)
            // ・パーマリンクからの起動
            IntentProcessor(intent, true);

            // The link is stored before the base call, so the launch info is ready by the time the
            // app resumes.
            base.OnNewIntent(intent);
            Xamarin.Essentials.Platform.OnNewIntent(intent);
        }

        /// <summary> Intent 含む情報の受け渡し </summary>
        private void IntentProcessor(Intent intent, bool callShow)
        {
            // ディープリンクからのデータ取得
            var deeplink = intent.Data;
            // Any intent without a data URI counts as a push-notification launch, including the
            // custom "BaePush" action and a view intent that carries no URI.
            if (deeplink == null) {
                URLStartModel.Instance.LaunchMethod = "PushNotify";
                return;
            }
            URLStartModel.Instance.LaunchMethod = "URLScheme";

            string host = deeplink.Host;
            string query = deeplink.Query;

            var model = URLStartModel.Instance;

            // For the verified https link only the query string is passed. For the custom scheme
            // the host goes in too; for example, host "a" with query "b=1" calls SetStartInfo("a",
            // "b=1").
            if (deeplink.Scheme == "https") {
                model.SetStartInfo(query);
            }
            else{
                model.SetStartInfo(host, query);
            }

            // 全画面起動 -> ディープリンク処理の順で行われた場合、
            // Activity が上書きされて、本来表示しようとしていたイベント詳細ページが表示されない
            // イベント詳細ページの表示処理を追加
            if (callShow) {
                // The page is shown only when the app was already running, because OnResume passes
                // false and leaves showing to the normal start-up path.
                model.ShowURLPage();
            }
        }

        /// <summary>
        /// Google Analyticsの初期化
        /// </summary>
        private void InitGoogleAnalytics()
		{
			// This runs before base.OnCreate, so the analytics service already holds its Firebase
			// instance and activity when the shared app starts.
			GoogleAnalyticsService.GetInstance.Analytics = Firebase.Analytics.FirebaseAnalytics.GetInstance(this);
			GoogleAnalyticsService.GetInstance.Activity = this;
		}
	}
}

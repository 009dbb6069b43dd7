/*
 * Static helpers that the Android side of the app uses for context lookup, OS version checks,
 * alert and confirm dialogs, display density, orientation, keyboard state and launching URIs. Most
 * helpers get their Context from GetContext, which falls back from the current activity to the
 * Forms context and then to the application context, so callers may pass nothing. The dialog
 * helpers report the user's choice only through the onComplete callback. The URI helpers check
 * through HasResolveInfo that some activity can take the intent before one is started. Exceptions
 * in the Play Services and URI checks are caught and returned as false rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Gms.Common;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Views.InputMethods;
using Plugin.CurrentActivity;
using KoukoukouzaSakuttoStudy.Droid.Views.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Platform.Android;
using AlertDialog = AndroidX.AppCompat.App.AlertDialog;
using Rectangle = Xamarin.Forms.Rectangle;

namespace KoukoukouzaSakuttoStudy.Droid.Common.Utils
{
    /// <summary>
    /// Android関連拡張メソッド
    /// </summary>
    public static class AndroidUtil
    {
        /// <summary>
        /// プレイサービスが動作可能なデバイスかどうか
        /// </summary>
        public static bool IsPlayServicesAvailable()
        {
            // Any exception from the availability check is returned as false.
            try
            {
                int resultCode = GoogleApiAvailability.Instance.IsGooglePlayServicesAvailable(GetContext());
                // Every code other than Success counts as unavailable here, including states the
                // user could resolve.
                if (resultCode != ConnectionResult.Success)
                {
                    GoogleApiAvailability.Instance.IsUserResolvableError(resultCode);
                    return false;
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Hashの16進文字列からColorに変換し、Xamarin.Platform.Android で利用できる形式に変換する。
        /// </summary>
        public static Android.Graphics.Color ColorFromHex(string hex) => Xamarin.Forms.Color.FromHex(hex).ToAndroid();

        /// <summary>
        /// デバッグビルド時にデバッグログを出力する
        /// </summary>
        [Conditional("DEBUG")]
        public static void WriteDebugLog(string message)
        {
            // Because of Conditional("DEBUG"), calls to this method, and the evaluation of their
            // arguments, are removed from non-DEBUG builds.
            global::Android.Util.Log.Debug("jp.co.zenvilia.KoukoukouzaSakuttoStudy", message);
        }

        /// <summary>
        /// デバイスがLollipopより上かどうかチェックして返却する
        /// </summary>
        public static bool HigherThanLollipop()
        {
            // Lollipop is API 21, so this is also true on API 21 itself.
            return Build.VERSION.SdkInt >= BuildVersionCodes.Lollipop;
        }

        /// <summary>
        /// デバイスがMarshmallowより上かどうかチェックして返却する
        /// </summary>
        public static bool HigherThanMarshmallow()
        {
            // M is API 23, and the check includes it.
            return Build.VERSION.SdkInt >= BuildVersionCodes.M;
        }

        /// <summary>
        /// デバイスがOreoより上かどうかチェックして返却する
        /// </summary>
        public static bool HigherThanOreo()
        {
            // O is API 26, and the check includes it.
            return Build.VERSION.SdkInt >= BuildVersionCodes.O;
        }

        /// <summary>
        /// OSのバージョンがメジャーバージョン以上かどうかチェックして返却する
        /// </summary>
        public static bool IsUpperVersion(int major)
        {
            // The int is cast straight to the API level enum, so major is an API level, not a
            // marketing version: 23 compares against Marshmallow and 26 against Oreo.
            if (Build.VERSION.SdkInt >= (BuildVersionCodes)major)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// デバイスの画面密度を取得する
        /// </summary>
        public static float GetDeviceDensity(Context context = default)
        {
            context = GetContext(context);
            using (var resources = context.Resources)
            using (var metrics = resources.DisplayMetrics)
            {
                // Density is the factor from dp to pixels; for example, 2.0 means one dp is two
                // pixels.
                return metrics.Density;
            }
        }

        /// <summary>
        /// Contextを取得する
        /// </summary>
        public static Context GetContext()
        {
            // The fallback order is the current activity from the plugin, then Forms.Context, then
            // the application context.
            return CrossCurrentActivity.Current?.Activity ?? Forms.Context ?? Android.App.Application.Context;
        }

        /// <summary>
        /// Contextを取得する
        /// </summary>
        public static Context GetContext(Context currentContext)
        {
            // A context passed in always wins; otherwise this uses the same chain as GetContext().
            return currentContext ?? CrossCurrentActivity.Current?.Activity ?? Forms.Context ?? Android.App.Application.Context;
        }

        /// <summary>
        /// 画面に表示されているActivityを取得する
        /// </summary>
        public static Activity GetActivity()
        {
            // If no activity is found, null is returned.
            return CrossCurrentActivity.Current?.Activity ?? Forms.Context as Activity ?? Android.App.Application.Context as Activity;
        }

        /// <summary>
        /// アラートダイアログを表示する
        /// </summary>
        public static void DisplayAlert(string title, string message, string cancel, Action onComplete = default)
        {
            // The context is null only when all three fallbacks are null; onComplete then runs at
            // once, so a caller waiting on it still continues.
            Context context = GetContext();
            if (context == null)
            {
                onComplete?.Invoke();
                return;
            }

            AlertDialog.Builder builder = new AlertDialog.Builder(context);

            if (!string.IsNullOrEmpty(title))
            {
                builder.SetTitle(title);
            }
            if (!string.IsNullOrEmpty(message))
            {
                builder.SetMessage(message);
            }
            // The neutral button is the dialog's only button; a click on it and a cancel each lead
            // to a single onComplete call.
            builder.SetNeutralButton(cancel, (sender, e) =>
            {
                onComplete?.Invoke();
            });
            // The cancel listener covers closing the dialog without the button, which
            // SetCancelable(true) allows through back or an outside tap.
            builder.SetOnCancelListener(new AlertDialogCancelListener((dialog) =>
            {
                onComplete?.Invoke();
                dialog.Dismiss();
            }));
            builder.SetCancelable(true);
            builder.Create().Show();
        }

        /// <summary>
        /// 確認ダイアログを表示する
        /// </summary>
        public static void DisplayConfirm(string title, string message, string accept, string cancel, Action<bool> onComplete = default)
        {
            // With no context, the result is reported as false, the same as declining.
            Context context = GetContext();
            if (context == null)
            {
                onComplete?.Invoke(false);
                return;
            }

            AlertDialog.Builder builder = new AlertDialog.Builder(context);

            if (!string.IsNullOrEmpty(title))
            {
                builder.SetTitle(title);
            }
            if (!string.IsNullOrEmpty(message))
            {
                builder.SetMessage(message);
            }
            // Accept reports true, while the negative button and a cancel both report false, so a
            // caller can't tell those two apart.
            builder.SetPositiveButton(accept, (sender, e) =>
            {
                onComplete?.Invoke(true);
            });
            builder.SetNegativeButton(cancel, (sender, e) =>
            {
                onComplete?.Invoke(false);
            });
            builder.SetOnCancelListener(new AlertDialogCancelListener((dialog) =>
            {
                onComplete?.Invoke(false);
                dialog.Dismiss();
            }));
            builder.SetCancelable(true);
            builder.Create().Show();
        }

        /// <summary>
        /// デバイスの方向を取得する
        /// </summary>
        public static DeviceOrientation GetDeviceOrientation(Context context = default)
        {
            context = GetContext(context);
            using (var windowManager = context.GetSystemService(Context.WindowService).JavaCast<IWindowManager>())
            {
                using (var display = windowManager.DefaultDisplay)
                {
                    SurfaceOrientation rotation = display.Rotation;
                    // Rotation is measured from the display's natural orientation: 90 or 270
                    // degrees gives Landscape, and 0 or 180 gives Portrait.
                    if (rotation == SurfaceOrientation.Rotation90 || rotation == SurfaceOrientation.Rotation270)
                    {
                        return DeviceOrientation.Landscape;
                    }
                    return DeviceOrientation.Portrait;
                }
            }
        }

        /// <summary>
        /// ソフトキーボードが入力可能な状態かどうか取得する
        /// </summary>
        public static bool GetAcceptingTextState(Context context = default)
        {
            context = GetContext(context);
            using (var inputMethodManager = context.GetSystemService(Context.InputMethodService).JavaCast<InputMethodManager>())
            {
                // IsAcceptingText reports whether a view is currently connected to the input
                // method for text entry.
                return inputMethodManager.IsAcceptingText;
            }
        }

        /// <summary>
        /// Uriが開けるかどうかを返す
        /// </summary>
        public static bool CanOpenUri(Android.Net.Uri uri)
        {
            Context context = GetContext();
            if (context == null)
            {
                return false;
            }
            // Same check as the two-argument overload, but with the resolved context; no context
            // means false.
            return CanOpenUri(context, uri);
        }

        /// <summary>
        /// Uriが開けるかどうかを返す
        /// </summary>
        public static bool CanOpenUri(Context context, Android.Net.Uri uri)
        {
            try
            {
                var intent = new Intent(Intent.ActionView, uri);
                // MatchDefaultOnly limits the check to activities in the DEFAULT category, which
                // are the ones an implicit StartActivity can reach.
                return HasResolveInfo(context, intent, PackageInfoFlags.MatchDefaultOnly);
            }
            catch (System.Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 指定したURIを開く
        /// </summary>
        /// <param name="uri">URI</param>
        /// <param name="appLinkOnly">アプリリンクのみ</param>
        /// <returns>開けたかどうか</returns>
        public static bool OpenUri(Android.Net.Uri uri, bool appLinkOnly = false)
        {
            try
            {
                Context context = GetContext();
                if (context == null)
                {
                    return false;
                }
                var intent = new Intent(Intent.ActionView, uri);

                // NewTask lets StartActivity work when the context is the application context
                // rather than an activity.
                intent.SetFlags(ActivityFlags.ClearTop);
                intent.AddFlags(ActivityFlags.NewTask);

                // Nothing is launched when no activity resolves the intent.
                if (!HasResolveInfo(context, intent, PackageInfoFlags.MatchDefaultOnly))
                {
                    return false;
                }
                if (appLinkOnly)
                {
                    // Browsers open the scheme with no host; an app link needs a handler that is
                    // not one of them.
                    var browserIntent = new Intent(Intent.ActionView, Android.Net.Uri.Parse(uri.Scheme + "://"));
                    // The package names of all handlers for the scheme on its own (no host) are
                    // collected as the browser set.
                    var browsers = context.PackageManager.QueryIntentActivities(browserIntent, PackageInfoFlags.MatchDefaultOnly).Select(info => info.ActivityInfo.PackageName).ToList();
                    // The launch goes ahead only if at least one handler of the full URI belongs
                    // to a package outside that set; if only browser packages resolve it, false is
                    // returned and nothing opens.
                    if (!context.PackageManager.QueryIntentActivities(intent, PackageInfoFlags.MatchDefaultOnly).Any(info => !browsers.Contains(info.ActivityInfo.PackageName)))
                    {
                        // AppLinkのみ対応で、アプリがインストールされていない場合
                        return false;
                    }
                }
                context.StartActivity(intent);
                return true;
            }
            catch (System.Exception)
            {
                // Any exception, including one from StartActivity, is returned as false.
                return false;
            }
        }

        /// <summary>
        /// ResolveInfoが取得できるかどうかを返す
        /// </summary>
        public static bool HasResolveInfo(Context context, Intent intent, PackageInfoFlags packageInfoFlags)
        {
            try
            {
                IList<ResolveInfo> listInfo = context.PackageManager.QueryIntentActivities(intent, packageInfoFlags);

                // A null list and an empty list both mean there is no handler.
                return listInfo != default && listInfo.Count > 0;
            }
            catch (System.Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// ApplicationLinkがインストールされているか確認する
        /// </summary>
        [Conditional("DEBUG")]
        public static void MatchDeepLink(Android.Net.Uri uri)
        {
            // Like WriteDebugLog, calls to this method exist only in DEBUG builds.
            try
            {
                Context context = GetContext();
                if (context == null)
                {
                    return;
                }
                Intent intent = new Intent(Intent.ActionView, uri);
                IList<ResolveInfo> resolveInfos = context.PackageManager.QueryIntentActivities(intent, PackageInfoFlags.MatchDefaultOnly);
                if (resolveInfos != null)
                {
                    foreach (ResolveInfo resolveInfo in resolveInfos)
                    {
                    }
                }
            }
            catch (System.Exception)
            {
            }
        }
    }
}

/*
 * Answers device and app queries for shared code on Android, registered through the Xamarin.Forms
 * dependency attribute. Package and version values come from the PackageManager entry for this
 * app's own package, and OS facts come from Build. URI checks and launches are handed to
 * AndroidUtil. Several members return fixed values on this platform: no navigation bar height, a
 * zero safe area, null when closing the inner browser, and a no-op for the status bar.
 */
using Android.Content;
using Android.OS;
using KoukoukouzaSakuttoStudy.Droid.Common.Utils;
using KoukoukouzaSakuttoStudy.Services;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;

[assembly: Xamarin.Forms.Dependency(typeof(KoukoukouzaSakuttoStudy.Droid.Services.DeviceService))]

namespace KoukoukouzaSakuttoStudy.Droid.Services
{
    public class DeviceService : IDeviceService
    {
        public bool IsOnMainThread()
        {
            // MyLooper is the looper bound to the calling thread, so this is true only when called
            // on the UI thread.
            return Looper.MyLooper() == Looper.MainLooper;
        }

        public string GetPackageName()
        {
            var context = AndroidUtil.GetContext();
            // Flag 0 asks for no extra package details; only the basic fields read here are
            // needed.
            return context.PackageManager.GetPackageInfo(context.PackageName, 0).PackageName;
        }

        public string GetVersionName()
        {
            var context = AndroidUtil.GetContext();
            return context.PackageManager.GetPackageInfo(context.PackageName, 0).VersionName;
        }

        public string GetBuildVersion()
        {
            var context = AndroidUtil.GetContext();
            // The integer version code as text, so code 12 gives "12".
            return context.PackageManager.GetPackageInfo(context.PackageName, 0).VersionCode.ToString();
        }

        public int GetVersionCode()
        {
            var context = AndroidUtil.GetContext();
            return context.PackageManager.GetPackageInfo(context.PackageName, 0).VersionCode;
        }

        public double GetNavBarHeight()
        {
            return 0;
        }

        public Thickness GetSafeArea()
        {
            return new Thickness(0);
        }

        public void CloseApplication()
        {
            // The task is sent to the background instead of being finished. With false, Android
            // does this only when the activity is the root of its task, and nothing happens when
            // no activity is found.
            AndroidUtil.GetActivity()?.MoveTaskToBack(false);
        }

        public string GetDeviceVersion()
        {
            // The API level as a string, such as "30".
            return Build.VERSION.Sdk;
        }

        public bool IsUpperVersion(int major, int minor)
        {
            // Only the API level is compared: SdkInt 31 with major 31 returns true for any minor,
            // and major 32 returns false.
            if ((int)Build.VERSION.SdkInt >= major)
            {
                // NOTE androidは minor versionがないので、major versionのみで判断する
                return true;
            }

            return false;
        }

        public string GetManufacturerName()
        {
            return Build.Manufacturer;
        }

        public string GetModelName()
        {
            return Build.Model;
        }

        public bool CanOpenUri(Uri uri)
        {
            try
            {
                // A null uri or empty string answers false, and any parse or lookup exception
                // below is also turned into false.
                if (string.IsNullOrEmpty(uri?.OriginalString))
                {
                    return false;
                }

                return AndroidUtil.CanOpenUri(Android.Net.Uri.Parse(uri.OriginalString));
            }
            catch (Exception)
            {
                return false;
            }
        }

        public Task<bool> OpenUri(Uri uri, bool universalLinksOnly = false)
        {
            try
            {
                // AbsoluteUri throws for a relative Uri; the catch below returns that as a faulted
                // task instead of throwing to the caller.
                if (string.IsNullOrEmpty(uri?.AbsoluteUri))
                {
                    return Task.FromResult(false);
                }

                return Task.FromResult(AndroidUtil.OpenUri(Android.Net.Uri.Parse(uri.AbsoluteUri), universalLinksOnly));
            }
            catch (Exception e)
            {
                return Task.FromException<bool>(e);
            }
        }

        public Task<bool> OpenInnerWebBrowser(Uri uri)
        {
            try
            {
                if (string.IsNullOrEmpty(uri?.OriginalString) || AndroidUtil.GetContext() == null) // 存在確認をしておかないと落ちるので、ここで判定しておく
                {
                    return Task.FromResult(false);
                }

                // Reports only that both checks passed; this method starts no activity itself.
                return Task.FromResult(true);
            }
            catch (Exception e)
            {
                return Task.FromException<bool>(e);
            }
        }

        public async Task<object> CloseInnerWebBrowser()
        {
            return null;
        }

        public void OpenSettingScreen()
        {
            // 端末設定画面を開く
            var settingsIntent = new Intent(
                 Android.Provider.Settings.ActionApplicationDetailsSettings,
                 Android.Net.Uri.Parse("package:" + Android.App.Application.Context.PackageName
            ));

            AndroidUtil.GetContext()?.StartActivity(settingsIntent);
        }

        public void SetStatusBarHidden(bool hidden, bool animated)
        {
            // no op for android
        }
    }
}

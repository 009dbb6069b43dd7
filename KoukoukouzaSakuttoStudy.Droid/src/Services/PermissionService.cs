/*
 * Reports whether the app currently holds the camera and external storage runtime permissions,
 * checked against the application context. It only reads the granted state and never asks the
 * user.
 */
using Android.Content.PM;
using AndroidX.Core.Content;
using Android.Content;
using Android.OS;
using KoukoukouzaSakuttoStudy.Services;
using Android.App;

[assembly: Xamarin.Forms.Dependency(typeof(KoukoukouzaSakuttoStudy.Droid.Services.PermissionService))]

namespace KoukoukouzaSakuttoStudy.Droid.Services
{
    public class PermissionService : IPermissionService
    {
        /// <summary>
        /// カメラのパーミッション許可有無を取得
        /// </summary>
        /// <returns>
        /// true: 許可あり
        /// false: パーミッション　許可なし
        /// </returns>
        public bool GetCameraPermission()
        {
            // CheckSelfPermission returns Granted or Denied, so any state that is not granted,
            // including never asked, gives false.
            return ContextCompat.CheckSelfPermission(Android.App.Application.Context, Android.Manifest.Permission.Camera) == Permission.Granted;
        }

        /// <summary>
        /// カメラロールのパーミッション取得
        /// </summary>
        /// <returns></returns>
        public bool GetCameraRollPermission()
        {
            // Camera roll access counts as granted only when both read and write external storage
            // are granted; one without the other gives false.
            bool haveRPermission, haveWPermission;
            haveRPermission = ContextCompat.CheckSelfPermission(Android.App.Application.Context, Android.Manifest.Permission.ReadExternalStorage) == Permission.Granted;
            haveWPermission = ContextCompat.CheckSelfPermission(Android.App.Application.Context, Android.Manifest.Permission.WriteExternalStorage) == Permission.Granted;

            if (haveRPermission && haveWPermission)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// ストレージのパーミッション取得
        /// </summary>
        /// <returns></returns>
        public bool GetStoragePermission()
        {
            // Same test as GetCameraRollPermission, written as a single expression.
            return (ContextCompat.CheckSelfPermission(Android.App.Application.Context, Android.Manifest.Permission.ReadExternalStorage) == Permission.Granted) && (ContextCompat.CheckSelfPermission(Android.App.Application.Context, Android.Manifest.Permission.WriteExternalStorage) == Permission.Granted);
        }
    }
}

/*
 * Checks and requests Android runtime permissions, including an async form that completes when the
 * permission result arrives. RequestPermissionAsync stores a TaskCompletionSource under the
 * request code in permissionRequestTaskMap, then asks the activity. OnRequestPermissionsResult
 * looks that code up, completes the task with the denied permissions, and removes the entry. Until
 * OnRequestPermissionsResult is called with the same code, such a task stays pending, so the
 * activity's result callback has to forward to it. The overloads without a request code draw codes
 * from the shared PermissionRequestCode counter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using AndroidX.Core.App;
using AndroidX.Core.Content;
using KoukoukouzaSakuttoStudy.Common.Utils;

namespace KoukoukouzaSakuttoStudy.Droid.Common.Utils
{
    /// <summary>
    /// 権限に関するユーティリティクラス
    /// </summary>
    public static class PermissionUtil
    {
        /// <summary>
        /// The overloads without a code post-increment this, so the first such request uses 0, the
        /// next 1, and so on.
        /// </summary>
        public static int PermissionRequestCode { get; private set; } = 0;
        /// <summary>
        /// Holds at most one pending task per request code; additions and removals lock on the
        /// dictionary itself.
        /// </summary>
        private static readonly Dictionary<int, TaskCompletionSource<string[]>> permissionRequestTaskMap = new Dictionary<int, TaskCompletionSource<string[]>>();

        /// <summary>
        /// 指定した権限を所有しているかどうかを返す
        /// </summary>
        public static bool IsPermissionAuthorized(Context context, string permission)
        {
            // The result is compared to PermissionGranted, so every other checker result counts as
            // not granted.
            return PermissionChecker.CheckSelfPermission(context, permission) == PermissionChecker.PermissionGranted;
        }

        /// <summary>
        /// インターネット権限を所有しているかどうかを返す
        /// </summary>
        public static bool IsInternetPermissionAuthorized(Context context)
        {
            return IsPermissionAuthorized(context, Manifest.Permission.Internet);
        }
        /// <summary>
        /// 懐中電灯権限を所有しているかどうかを返す
        /// </summary>
        public static bool IsFlashlightPermissionAuthorized(Context context)
        {
            return IsPermissionAuthorized(context, Manifest.Permission.Flashlight);
        }
        /// <summary>
        /// ネットワーク状態へのアクセス権限を所有しているかどうかを返す
        /// </summary>
        public static bool IsAccessNetworkStatePermissionAuthorized(Context context)
        {
            return IsPermissionAuthorized(context, Manifest.Permission.AccessNetworkState);
        }
        /// <summary>
        /// カメラ権限を所有しているかどうかを返す
        /// </summary>
        public static bool IsCameraPermissionAuthorized(Context context)
        {
            return IsPermissionAuthorized(context, Manifest.Permission.Camera);
        }
        /// <summary>
        /// 外部ストレージの読み込み許可ダイアログで読み込み、書き込みが許可されているかどうか
        /// </summary>
        public static bool IsExternalStorageReadWritePermissionAuthorized(Context context)
        {
            // Both read and write must be granted for this to be true.
            return IsPermissionAuthorized(context, Manifest.Permission.ReadExternalStorage) &&
                IsPermissionAuthorized(context, Manifest.Permission.WriteExternalStorage);
        }
        /// <summary>
        /// 通知を表示してよいかどうか
        /// </summary>
        public static bool IsNotificationPermissionAuthorized(Context context)
        {
            NotificationManagerCompat notificationManagerCompat = NotificationManagerCompat.From(context);

            // When no manager is obtained, notifications are treated as allowed.
            if (notificationManagerCompat == null)
            {
                return true;
            }

            return notificationManagerCompat.AreNotificationsEnabled();
        }

        /// <summary>
        /// 録音権限を所有しているかどうかを返す
        /// </summary>
        public static bool IsRecordAudioPermissionAuthorized(Context context)
        {
            return IsPermissionAuthorized(context, Manifest.Permission.RecordAudio);
        }

        /// <summary>
        /// 権限をリクエストする
        /// </summary>
        /// <param name="activity">Activity</param>
        /// <param name="requestCode">リクエストコード</param>
        /// <param name="permissions">リクエスト時に確認する権限</param>
        public static void RequestPermission(Activity activity, int requestCode, params string[] permissions)
        {
            // Permissions that are already granted are skipped, so only the missing ones are
            // requested.
            List<string> needRequestPermissions = new List<string>();
            foreach (string permission in permissions)
            {
                if(PermissionChecker.CheckSelfPermission(activity,permission)==PermissionChecker.PermissionGranted)
                {
                    continue;
                }
                needRequestPermissions.Add(permission);
            }
#pragma warning disable
            // Nothing is requested below Marshmallow, where permissions are granted at install, or
            // when every permission is already held.
            if (needRequestPermissions.Count > 0 && Build.VERSION.SdkInt >= BuildVersionCodes.M)
#pragma warning restore
            {
                activity.RequestPermissions(needRequestPermissions.ToArray(), requestCode);
            }
        }

        /// <summary>
        /// 権限をリクエストする
        /// </summary>
        public static void RequestPermission(Activity activity,params string[] permissions)
        {
            RequestPermission(activity, PermissionRequestCode++, permissions);
        }

        /// <summary>
        /// 権限をリクエストする
        /// <br/>
        /// 拒否された権限を返します
        /// </summary>
        /// <param name="activity">Activity</param>
        /// <param name="requestCode">リクエストコード</param>
        /// <param name="permissions">リクエスト時に確認する権限</param>
        public static Task<string[]> RequestPermissionAsync(Activity activity, int requestCode, params string[] permissions)
        {
            return TaskUtil.CreateTask<string[]>((tcs) =>
            {
                List<string> needRequestPermissions = new List<string>();
                foreach (string permission in permissions)
                {
                    if (PermissionChecker.CheckSelfPermission(activity, permission) == PermissionChecker.PermissionGranted)
                    {
                        continue;
                    }
                    needRequestPermissions.Add(permission);
                }
                if (needRequestPermissions.Count > 0)
                {
#pragma warning disable
                    if (Build.VERSION.SdkInt >= BuildVersionCodes.M)
#pragma warning restore
                    {
                        lock (permissionRequestTaskMap)
                        {
                            // A new request with a code that is still pending cancels the older
                            // task first, so whoever awaits it sees a cancellation instead of
                            // waiting forever.
                            if (permissionRequestTaskMap.ContainsKey(requestCode))
                            {
                                permissionRequestTaskMap[requestCode].TrySetCanceled();
                                permissionRequestTaskMap.Remove(requestCode);
                            }

                            // The task is registered before RequestPermissions, so the result
                            // callback can find it.
                            permissionRequestTaskMap.Add(requestCode, tcs);
                        }
                        activity.RequestPermissions(needRequestPermissions.ToArray(), requestCode);
                        return;
                    }
                    else
                    {
                        // Below Marshmallow, the permissions not granted are returned as denied
                        // without prompting.
                        tcs.SetResult(needRequestPermissions.ToArray());
                        return;
                    }
                }
                // When everything is already granted, the task completes at once with an empty
                // array.
                tcs.SetResult(new string[0]);
            }, false);
        }

        /// <summary>
        /// 権限をリクエストする
        /// <br/>
        /// 拒否された権限を返します
        /// </summary>
        public static Task<string[]> RequestPermissionAsync(Activity activity, params string[] permissions)
        {
            return RequestPermissionAsync(activity, PermissionRequestCode++, permissions);
        }

        /// <summary>
        /// 権限リクエストが完了した時の処理
        /// </summary>
        public static void OnRequestPermissionsResult(int requestCode, string[] permissions, global::Android.Content.PM.Permission[] grantResults)
        {
            if (permissionRequestTaskMap.ContainsKey(requestCode))
            {
                var tcs = permissionRequestTaskMap[requestCode];
                if (tcs != null)
                {
                    try
                    {
                        List<string> deniedPermissions = new List<string>();
                        // grantResults and permissions are parallel arrays; for example,
                        // permissions [Camera, RecordAudio] with results [Granted, Denied] yield
                        // [RecordAudio].
                        for (int i = 0; i < grantResults.Length; i++)
                        {
                            if (grantResults[i] != Permission.Granted)
                            {
                                deniedPermissions.Add(permissions[i]);
                            }
                        }
                        if (grantResults.Length == 0)
                        {
                            // An interrupted request gives empty arrays, so the request is cancelled.
                            tcs.SetCanceled();
                        }
                        else if (deniedPermissions.Count == 0)
                        {
                            tcs.SetResult(new string[0]);
                        }
                        else
                        {
                            tcs.SetResult(deniedPermissions.ToArray());
                        }
                        // The entry is removed only after the task completes, so a later result
                        // for the same code finds nothing.
                        lock (permissionRequestTaskMap)
                        {
                            permissionRequestTaskMap.Remove(requestCode);
                        }
                    }
                    catch (System.Exception e)
                    {
                        // If the task was already completed, TrySetException fails and the
                        // exception is rethrown to the caller.
                        if (!tcs.TrySetException(e))
                        {
                            throw e;
                        }
                    }
                }
            }
        }
    }
}

/*
 * Sets up Firebase with options built in code and registers this device's messaging token with the
 * app server for the signed-in member. Regist blocks its caller until both the token fetch and the
 * server call finish. It stores the token in AppState only when the server accepts it.
 * GetNotificationPermission reports whether notifications are allowed for the app.
 */
using System;
using Android.Content;
using Android.OS;
using Firebase;
using Firebase.Messaging;
using Firebase.Iid;
using Firebase.Analytics;
using KoukoukouzaSakuttoStudy.Common.Utils;
using KoukoukouzaSakuttoStudy.DataManagers;
using KoukoukouzaSakuttoStudy.Models.Common;
using KoukoukouzaSakuttoStudy.Common.States;
using Plugin.CurrentActivity;
using KoukoukouzaSakuttoStudy.DebugTools;
using KoukoukouzaSakuttoStudy.Services;
using AndroidX.Core.App;
using KoukoukouzaSakuttoStudy.Droid.Common.Utils;

[assembly: Xamarin.Forms.Dependency(typeof(KoukoukouzaSakuttoStudy.Droid.Services.RemoteNotificationService))]

namespace KoukoukouzaSakuttoStudy.Droid.Services
{
    public class RemoteNotificationService : KoukoukouzaSakuttoStudy.Services.IRemoteNotificationService
    {
        public static string ChannelId = "jp.co.zenvilia.KoukoukouzaSakuttoStudy.channel";


        /// <summary>
        /// Firebase通知サービスを初期化します
        /// </summary>
        /// <param name="context">Context.</param>
        public static void Init(Context context)
        {
            // Init is idempotent: if any FirebaseApp already exists for the context, the options
            // are not applied again, since initializing the default app twice throws.
            if (FirebaseApp.GetApps(context).Count > 0)
            {
                return;
            }

            using (var builder = new FirebaseOptions.Builder())
            {
                builder.SetApplicationId(KoukoukouzaSakuttoStudy.Common.Const.FIREBASE_APPLICATION_ID);
                builder.SetApiKey(KoukoukouzaSakuttoStudy.Common.Const.FIREBASE_API_KEY);
                builder.SetGcmSenderId(KoukoukouzaSakuttoStudy.Common.Const.FIREBASE_GCM_SENDER_ID);
                builder.SetProjectId(KoukoukouzaSakuttoStudy.Common.Const.FIREBASE_PROJECT_ID);
                FirebaseApp.InitializeApp(context, builder.Build());
            }
        }

        /// <summary>
        /// Firebase通知サービスを登録します
        /// </summary>
        public void Regist()
        {
            // 値がなければ登録処理を行わない
            if (string.IsNullOrEmpty(MemberInfoManager.Instance.MemberID))
            {
                return;
            }

            if (!AndroidUtil.IsPlayServicesAvailable())
            {
                //APIを利用できません。
                return;
            }

            // 登録IDを取得する
            // The token task is waited for on a worker thread, since Tasks.Await may not block the
            // main thread.
            var token = System.Threading.Tasks.Task.Run(() => Android.Gms.Tasks.TasksClass.Await(FirebaseMessaging.Instance.GetToken()).ToString()).Result;
            // The server call runs on a worker thread and its Boolean result is waited for
            // synchronously; false leaves the stored token unchanged.
            if (System.Threading.Tasks.Task.Run(async () => { return await new NotificationModel().RegistRegistrationID(MemberInfoManager.Instance.MemberID, MemberInfoManager.Instance.ProductLineCode, "KoukoukouzaSakuttoStudy", token); }).Result)
            {
                // 通知用の登録IDを保存します
                AppState.Permanent.NotificationToken = token;
            }
        }

        /// <summary>
        /// 通知の権限を取得する(*iOSでは、アプリで通知のパーミッション許可を求める為の機能）
        /// </summary>
        /// <returns></returns>
        public NotificationPermissionStatus GetNotificationPermission()
        {
            // Only ALLOWED or NOT_ALLOWED comes back, and this method never prompts the user.
            var haveNotificationPermission = PermissionUtil.IsNotificationPermissionAuthorized(AndroidUtil.GetContext());

            //「通知」を禁止している(Android 8.1以降)
            if (!haveNotificationPermission)
            {
                return NotificationPermissionStatus.NOT_ALLOWED;
            }
            return NotificationPermissionStatus.ALLOWED;
        }
    }
}

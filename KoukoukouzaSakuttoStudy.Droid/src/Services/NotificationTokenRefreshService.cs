/*
 * Re-registers the device for pushes whenever Firebase reports a refreshed instance token, by
 * running RemoteNotificationService.Regist, which does nothing until a member id is known.
 */
using Android.App;
using Android.Content;
using Android.Util;
using Firebase.Iid;
using KoukoukouzaSakuttoStudy.DataManagers;
using KoukoukouzaSakuttoStudy.Common.States;
using KoukoukouzaSakuttoStudy.Models.Common;

namespace KoukoukouzaSakuttoStudy.Droid.Services
{
    /// <summary>
    /// 登録IDが更新されたときに呼ばれるサービス
    /// </summary>
    [Service(Exported = true), IntentFilter(new[] { "com.google.firebase.INSTANCE_ID_EVENT" })]
    public class NotificationTokenRefreshService : FirebaseInstanceIdService
    {
        public override void OnTokenRefresh()
        {
            new RemoteNotificationService().Regist();
        }
    }
}

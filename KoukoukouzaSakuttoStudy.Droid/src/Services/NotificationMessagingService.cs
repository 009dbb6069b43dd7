/*
 * Receives Firebase Cloud Messaging pushes and posts each notification payload as a system
 * notification that opens MainActivity. The channel id comes from
 * RemoteNotificationService.ChannelId, the same string LocalNotificationReceiver uses when it
 * creates its channel.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Media;
using Android.Runtime;
using Android.OS;
using Firebase.Messaging;
using KoukoukouzaSakuttoStudy.DataManagers;
using KoukoukouzaSakuttoStudy.Common.States;


namespace KoukoukouzaSakuttoStudy.Droid.Services
{
    /// <summary>
    /// プッシュ通知を受信するサービス
    /// </summary>
    [Service(Exported = false), IntentFilter(new[] { "com.google.firebase.MESSAGING_EVENT" })]
    public class NotificationMessagingService : FirebaseMessagingService
    {

        // A message that carries a notification is shown with its title and body;
        // a message without one is ignored.
        public override void OnMessageReceived(RemoteMessage message)
        {
            var notification = message.GetNotification();
            if (notification != null)
            {
                SendNotification(notification.Title, notification.Body);
            }
        }

        // Only defers to the base class; registering the token with the server is done by
        // RemoteNotificationService.Regist.
        public override void OnNewToken(string token)
        {
            base.OnNewToken(token);
        }

        /// <summary>
        /// 通知を生成します
        /// </summary>
        /// <param name="title">Title.</param>
        /// <param name="body">Body.</param>
        private void SendNotification(string title, string body)
        {
            var intent = new Intent(this, typeof(MainActivity));
            // ClearTop brings an existing MainActivity to the front by closing the activities
            // above it, rather than stacking another copy.
            intent.AddFlags(ActivityFlags.ClearTop);
            var pendingIntent = PendingIntent.GetActivity(this, 1374, intent, PendingIntentFlags.OneShot);
            using (var builder = new Notification.Builder(this, RemoteNotificationService.ChannelId))
            {
                builder.SetSmallIcon(Resource.Drawable.ic_notifications);
                builder.SetContentTitle(title);
                builder.SetContentText(body);
                builder.SetAutoCancel(true);
                builder.SetContentIntent(pendingIntent);
                var manager = NotificationManager.FromContext(this);
                // Every push uses id 0, so a new push replaces the one still shown instead of
                // adding another.
                manager.Notify(0, builder.Build());
            }
        }
    }
}

/*
 * Shows a local notification when a broadcast arrives, taking the title and body from the intent
 * extras named by the public key fields. OnReceive gets the system notification manager, builds
 * the notification with or without a channel depending on the OS version, and posts it under an id
 * taken from the clock. Tapping the notification opens MainActivity through a PendingIntent made
 * by GetActivity. On first use the channel is created if it is absent, with high importance,
 * vibration, lights and the default notification sound.
 */
using System;
using Android.App;
using Android.Content;
using Android.Media;
using KoukoukouzaSakuttoStudy.Droid.Common.Utils;

namespace KoukoukouzaSakuttoStudy.Droid.Services
{
    [BroadcastReceiver]
    public class LocalNotificationReceiver : BroadcastReceiver
    {
        public static string channelId = "jp.co.zenvilia.KoukoukouzaSakuttoStudy.channel";
        private const string NOTIFICATION_CHANNEL_NAME = "進研ゼミ 高校講座アプリからのお知らせ";
        public static string KeyOfNotificationID = "notificationId";
        public static string KeyOfNotificationTitle = "notificationTitle";
        public static string KeyOfNotificationBody = "notificationBody";
        private NotificationChannel notificationChannel;
        private static int pendingIntentRequestCode = 39303;

        public override void OnReceive(Context context, Intent intent)
        {
            //通知
            var notificationManager = GetNotificationManager(context);
            // The clock-based id differs between broadcasts, so each one adds a separate
            // notification instead of replacing the last.
            int notificationId = (int)DateTime.Now.Ticks;
            // GetStringExtra returns null when the sender set no such extra.
            string notificationTitle = intent.GetStringExtra(KeyOfNotificationTitle);
            string notificationBody = intent.GetStringExtra(KeyOfNotificationBody);
            var notification = CreateNotification(context, notificationManager, notificationTitle, notificationBody);
            notificationManager.Notify(notificationId, notification);

            notification?.Dispose();
        }

        private Notification CreateNotification(Context context, NotificationManager notificationManager, string title, string body)
        {
            // From Oreo on, a notification must belong to a channel, so that path goes through
            // CreateNotificationWithChannel. Older versions set sound and priority on the
            // notification itself.
            if (AndroidUtil.HigherThanOreo())
            {
                return CreateNotificationWithChannel(context, notificationManager, title, body);
            }

            // The same request code and intent are used for every notification, so they share one
            // PendingIntent; it is not one-shot, so every shown notification still opens the app.
            Intent resultIntent = new Intent(context, typeof(MainActivity));
            var resultPendingIntent = GetActivity(context, pendingIntentRequestCode, resultIntent, PendingIntentFlags.UpdateCurrent);

            var builder = new Notification.Builder(context);
            builder.SetContentTitle(title);
            builder.SetContentText(body);

            builder.SetSmallIcon(Resource.Drawable.ic_notification);
            builder.SetContentIntent(resultPendingIntent);
            builder.SetAutoCancel(true); // falseの場合は常駐する
            builder.SetOngoing(false);

            // SetColor exists only from Lollipop onward, so the accent colour is applied only
            // there.
            if (AndroidUtil.HigherThanLollipop())
            {
                builder.SetColor(0xFF3366);
            }

            var notification = builder.Build();
            notification.Sound = RingtoneManager.GetDefaultUri(RingtoneType.Notification);
            // On these older versions priority decides whether the notification may pop up, so it
            // is set to High here. On the channel path, the channel's importance plays that role.
            notification.Priority = (int)NotificationPriority.High;
            return notification;
        }

        private Notification CreateNotificationWithChannel(Context context, NotificationManager notificationManager, string title, string body)
        {
            Intent resultIntent = new Intent(context, typeof(MainActivity));
            var resultPendingIntent = GetActivity(context, pendingIntentRequestCode, resultIntent, PendingIntentFlags.UpdateCurrent);

            // The channel is looked up each time and created only if missing. Once a channel
            // exists, the app cannot change its sound, lights or importance; changing them needs a
            // new channel id.
            notificationChannel = notificationManager.GetNotificationChannel(channelId);
            if (notificationChannel == null)
            {
                // チャンネル設定なし
                notificationChannel = new NotificationChannel(channelId, NOTIFICATION_CHANNEL_NAME, NotificationImportance.High);
                notificationChannel.EnableVibration(true);
                notificationChannel.EnableLights(true);
                notificationChannel.SetSound(RingtoneManager.GetDefaultUri(RingtoneType.Notification), new AudioAttributes.Builder().SetUsage(AudioUsageKind.Notification).Build());
                notificationChannel.LockscreenVisibility = NotificationVisibility.Public;
                notificationManager.CreateNotificationChannel(notificationChannel);
            }

            notificationChannel?.Dispose();

            var builder = new Notification.Builder(context, channelId);
            builder.SetContentTitle(title);
            builder.SetContentText(body);

            builder.SetSmallIcon(Resource.Drawable.ic_notification);
            builder.SetColor(0xFF3366);
            builder.SetContentIntent(resultPendingIntent);
            builder.SetAutoCancel(true); // falseの場合は常駐する
            builder.SetOngoing(false);
            builder.SetChannelId(channelId);

            var notification = builder.Build();
            notification.Sound = RingtoneManager.GetDefaultUri(RingtoneType.Notification); // NOTE: サウンド再生
            return notification;
        }

        private NotificationManager GetNotificationManager(Context context)
        {
            return (NotificationManager)context.GetSystemService(Context.NotificationService);
        }

        /// <summary>
        /// Wraps PendingIntent.GetActivity. From API level 31 every PendingIntent must state
        /// whether it is mutable, so Immutable is added to the given flags there. Example:
        /// UpdateCurrent becomes UpdateCurrent | Immutable on Android 12.
        /// </summary>
        private PendingIntent GetActivity(Context context, int id, Intent intent, PendingIntentFlags flags)
        {
            // Android12対応
            if (AndroidUtil.IsUpperVersion(31))
            {
                return PendingIntent.GetActivity(context, id, intent, flags | PendingIntentFlags.Immutable);
            }

            return PendingIntent.GetActivity(context, pendingIntentRequestCode, intent, flags);
        }
    }
}

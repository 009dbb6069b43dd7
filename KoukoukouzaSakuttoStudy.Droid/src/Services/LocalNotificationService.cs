/*
 * Schedules local notifications as AlarmManager broadcasts to LocalNotificationReceiver, with an
 * ID, title and body as intent extras. An alarm is identified by its PendingIntent's request code.
 * The title/body overloads of On and Off use one fixed code, while the id overloads use the
 * caller's id as both code and extra. Off rebuilds a matching PendingIntent with empty texts and
 * cancels it. Set turns a list item into an id from a per-type offset and schedules it, and Delete
 * parses RegID back and cancels that id.
 */
using System;
using System.Threading.Tasks;
using Android.App;
using Java.Util;
using Plugin.CurrentActivity;
using KoukoukouzaSakuttoStudy.Data;
using KoukoukouzaSakuttoStudy.Droid.Common.Utils;
using KoukoukouzaSakuttoStudy.Services;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using Android.Content;

[assembly: Xamarin.Forms.Dependency(typeof(KoukoukouzaSakuttoStudy.Droid.Services.LocalNotificationService))]

namespace KoukoukouzaSakuttoStudy.Droid.Services
{
    public class LocalNotificationService : ILocalNotificationService
    {
        /// <summary>
        /// iOSと被ることはない
        /// </summary>
        private int notificationID = 39301;
        /// <summary>
        /// Fixed request code, so each call to the title/body On replaces that overload's previous
        /// alarm instead of adding one.
        /// </summary>
        private int pendingIntentRequestCode = 39302;

        /// <summary>
        /// Offset added to setId for each item type: type "2" with setId 15 gives id 50015. An
        /// unknown type throws KeyNotFoundException inside Set's task, faulting it.
        /// </summary>
        private static Dictionary<string, int> NOTIFICATION_REG_ID = new Dictionary<string, int>
        {
            {"3", 0},
            {"2", 50000},
            {"4", 60000},
            {"1", 70000},
            {"5", 80000},
        };

        public void Register()
        {
            //plugin 系のNuGetを使用すると不要になる
        }

        public void On(string title, string body, DateTime date = default(DateTime), string interval = "0")
        {
            var context = CrossCurrentActivity.Current.Activity;
            var pendingIntent = CreateNotificationIntent(context, title, body);
            var alarmManager = GetAlarmManager(context);
            // "7" repeats weekly and "1" daily; any other value, including the default "0", sets
            // one exact alarm.
            switch (interval)
            {
                case "7":
                    alarmManager.SetRepeating(AlarmType.RtcWakeup, GetScheduledCalendar(date), AlarmManager.IntervalDay * 7, pendingIntent);

                    break;
                case "1":
                    alarmManager.SetRepeating(AlarmType.RtcWakeup, GetScheduledCalendar(date), AlarmManager.IntervalDay, pendingIntent);
                    break;
                default:
                    alarmManager.SetExact(AlarmType.RtcWakeup, GetScheduledCalendar(date), pendingIntent);
                    break;
            }
        }

        public void Off()
        {
            var context = CrossCurrentActivity.Current.Activity;
            // Android matches PendingIntents without comparing extras, so empty title and body
            // still match the scheduled intent by component and request code.
            var pendingIntent = CreateNotificationIntent(context, "", "");
            var alarmManager = GetAlarmManager(context);
            alarmManager.Cancel(pendingIntent);
        }

        public void On(int id, string title, string body, DateTime date = default, string interval = "0")
        {
            var context = CrossCurrentActivity.Current.Activity;
            // The id is stored here as an int extra, while the other overload stores its fixed ID
            // as a string.
            var pendingIntent = CreateNotificationIntent(context, id, title, body);
            var alarmManager = GetAlarmManager(context);
            switch (interval)
            {
                case "7":
                    alarmManager.SetRepeating(AlarmType.RtcWakeup, GetScheduledCalendar(date), AlarmManager.IntervalDay * 7, pendingIntent);

                    break;
                case "1":
                    alarmManager.SetRepeating(AlarmType.RtcWakeup, GetScheduledCalendar(date), AlarmManager.IntervalDay, pendingIntent);
                    break;
                default:
                    alarmManager.SetExact(AlarmType.RtcWakeup, GetScheduledCalendar(date), pendingIntent);
                    break;
            }
        }

        public void Off(int id)
        {
            var context = CrossCurrentActivity.Current.Activity;
            var pendingIntent = CreateNotificationIntent(context, id, "", "");
            var alarmManager = GetAlarmManager(context);
            alarmManager.Cancel(pendingIntent);
        }

        private long GetScheduledCalendar(DateTime dateTime = default(DateTime))
        {
            // The default DateTime means no time was given, and the alarm then fires 30 seconds
            // from now.
            if (!dateTime.Equals(default(DateTime)))
            {
                var calendar = Java.Util.Calendar.Instance;
                // Java months start at 0, hence Month - 1. The fields are read in the device's
                // default time zone, and the milliseconds stay those of the current time.
                calendar.Set(dateTime.Year, dateTime.Month - 1, dateTime.Day, dateTime.Hour, dateTime.Minute, dateTime.Second);
                return calendar.TimeInMillis;
            }

            var cal = Java.Util.Calendar.Instance;
            cal.Add(CalendarField.Second, 30);
            return cal.TimeInMillis;
        }

        private PendingIntent CreateNotificationIntent(Context context, string title, string body)
        {
            var intent = new Intent(context, typeof(LocalNotificationReceiver));
            intent.PutExtra(LocalNotificationReceiver.KeyOfNotificationID, notificationID.ToString());
            intent.PutExtra(LocalNotificationReceiver.KeyOfNotificationTitle, title ?? "");
            intent.PutExtra(LocalNotificationReceiver.KeyOfNotificationBody, body ?? "");

            // UpdateCurrent keeps an existing matching PendingIntent but replaces its extras, so a
            // rescheduled alarm carries the new title and body.
            return GetBroadcast(context, pendingIntentRequestCode, intent, PendingIntentFlags.UpdateCurrent);
        }

        private PendingIntent CreateNotificationIntent(Context context, int id, string title, string body)
        {
            var intent = new Intent(context, typeof(LocalNotificationReceiver));
            intent.PutExtra(LocalNotificationReceiver.KeyOfNotificationID, id);
            intent.PutExtra(LocalNotificationReceiver.KeyOfNotificationTitle, title ?? "");
            intent.PutExtra(LocalNotificationReceiver.KeyOfNotificationBody, body ?? "");

            return GetBroadcast(context, id, intent, PendingIntentFlags.UpdateCurrent);
        }

        private PendingIntent GetBroadcast(Context context, int id, Intent intent, PendingIntentFlags flags)
        {
            // From API level 31 Android requires every PendingIntent to declare its mutability, so
            // this branch adds Immutable to the given flags.
            if (AndroidUtil.IsUpperVersion(31))
            {
                return PendingIntent.GetBroadcast(context, id, intent, PendingIntentFlags.Immutable | flags);
            }
            else
            {
                return PendingIntent.GetBroadcast(context, id, intent, flags);
            }
        }

        private AlarmManager GetAlarmManager(Context context)
        {
            return (AlarmManager)context.GetSystemService(Context.AlarmService);
        }

        public Task<string> Set(LocalNotificationListItem notificationItem, int setId)
        {
            return Task.Run(() => {
                // The text must fit "yyyy/MM/dd HH:mm"; anything else throws FormatException,
                // which faults the returned task.
                var date = System.DateTime.ParseExact(notificationItem.DateTime, "yyyy/MM/dd HH:mm", null);
                var id = setId + NOTIFICATION_REG_ID[notificationItem.Type];

                On(id, notificationItem.Title, notificationItem.Text, date, notificationItem.RepeatInterval);

                // Returned as decimal text, the form that Delete later parses from RegID.
                return id.ToString();
            });
        }

        public Task<bool> Delete(LocalNotificationListItem notificationItem)
        {
            return Task.Run(() => {
                var rgx = new Regex("^[0-9]*$");
                // An empty or non-digit RegID has nothing to cancel and still reports true. A
                // digit string too large for int makes int.Parse throw, faulting the task.
                if (string.IsNullOrEmpty(notificationItem.RegID) || !rgx.IsMatch(notificationItem.RegID))
                {
                    return true;
                }

                var id = int.Parse(notificationItem.RegID);
                Off(id);

                return true;
            });
        }
    }
}

/*
 * Shows a short or long Android toast from any thread and keeps one toast at a time: Show cancels
 * the last toast it made before posting a new one to the main looper.
 */
using System.Collections.Generic;
using KoukoukouzaSakuttoStudy.Services;
using Android.Widget;
using Android.OS;

[assembly: Xamarin.Forms.Dependency(typeof(KoukoukouzaSakuttoStudy.Droid.Services.ToastService))]

namespace KoukoukouzaSakuttoStudy.Droid.Services
{
    public class ToastService : IToastService
    {
        private Toast toast;
        private Dictionary<string, ToastLength> ToastLengthDictionary;

        public ToastService()
        {
            ToastLengthDictionary = new Dictionary<string, ToastLength>()
            {
                { "short", Android.Widget.ToastLength.Short },
                { "long", Android.Widget.ToastLength.Long },
            };
        }

        /// <summary>
        /// トーストを表示
        /// </summary>
        /// <param name="message">メッセージ</param>
        /// <param name="displayTime">表示時間（"short" ⇒ 2秒, "long" ⇒ 3.5秒, それ以外 ⇒ 2秒）</param>
        public void Show(string message, string displayTime = null)
        {
            if (toast != null)
            {
                toast.Cancel();
            }

            // Short is the default. Null, empty and any key other than "short" or "long" fall back
            // to it.
            ToastLength length = ToastLength.Short;

            if (!string.IsNullOrEmpty(displayTime) && ToastLengthDictionary.ContainsKey(displayTime))
            {
                length = ToastLengthDictionary[displayTime];
            }

            // A toast must be created on a thread with a looper, so creation is posted to the main
            // thread. The field is assigned inside the posted action, so Cancel in a later call
            // sees only toasts already shown.
            var handler = new Handler(Looper.MainLooper);

            var runnable = new Java.Lang.Runnable(() =>
            {
                toast = Android.Widget.Toast.MakeText(Android.App.Application.Context, message, length);
                toast.Show();
            });

            handler.Post(runnable);
        }
    }
}

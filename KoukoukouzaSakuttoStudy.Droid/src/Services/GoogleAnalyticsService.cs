/*
 * Records Firebase Analytics events and user properties for shared code. Both methods go through
 * the static GetInstance rather than the object they are called on. The Analytics property must
 * therefore be set on GetInstance before any call, and an instance resolved through the dependency
 * service only delegates to it.
 */
using System.Collections.Generic;
using Android.App;
using Android.OS;
using Firebase.Analytics;
using KoukoukouzaSakuttoStudy.Services;

[assembly: Xamarin.Forms.Dependency(typeof(KoukoukouzaSakuttoStudy.Droid.Services.GoogleAnalyticsService))]

namespace KoukoukouzaSakuttoStudy.Droid.Services
{
    public class GoogleAnalyticsService : IGoogleAnalyticsService
    {
        public static GoogleAnalyticsService GetInstance { get; } = new GoogleAnalyticsService();

        /// <summary>
        /// Firebaseアナリティクス初期化
        /// </summary>
        public FirebaseAnalytics Analytics { get; set; }
        
        /// <summary>
        /// ルートビューコントローラー
        /// </summary>
        public Activity Activity { get; set; }

        /// <summary>
        /// Googleアナリティクスにイベント記録をする機能
        /// </summary>
        /// <param name="eventName">イベント名</param>
        /// <param name="eventParams">パラメータ</param>
        public void SendLogEvent(string eventName, Dictionary<string, object> eventParams)
        {
            // A null name or a null parameter map drops the event silently instead of logging it
            // without parameters.
            if (eventName == null || eventParams == null)
            {
                return;
            }
            var paramsBundle = new Bundle();

            foreach(KeyValuePair<string, object> param in eventParams)
            {
                // Only string and int values reach the bundle; nulls and every other type, such as
                // long or double, are skipped without error. Example: {"score": 5, "rate": 0.5}
                // logs only score.
                if (param.Value?.GetType() == typeof(string))
                {
                    paramsBundle.PutString(param.Key, (string)param.Value);
                }
                if (param.Value?.GetType() == typeof(int))
                {
                    paramsBundle.PutInt(param.Key, (int)param.Value);
                }
            }
            GetInstance.Analytics.LogEvent(eventName, paramsBundle);
        }

        /// <summary>
        /// Googleアナリティクスにイベント記録をする機能
        /// </summary>
        /// <param name="key">キー</param>
        /// <param name="value">値</param>
        public void SendUserProperty(string key, string value)
        {
            GetInstance.Analytics.SetUserProperty(key, value);
        }
    }
}

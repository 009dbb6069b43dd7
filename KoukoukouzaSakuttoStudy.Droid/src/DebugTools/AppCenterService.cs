/*
 * Forwards errors and named events from shared code to App Center, registered through the
 * Xamarin.Forms dependency attribute so that shared code can resolve it by its interface. Each
 * call hands its optional property dictionary straight to the SDK.
 */
using System;
using System.Collections.Generic;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;

[assembly: Xamarin.Forms.Dependency(typeof(KoukoukouzaSakuttoStudy.Droid.DebugTools.AppCenterService))]

namespace KoukoukouzaSakuttoStudy.Droid.DebugTools
{
    public class AppCenterService : KoukoukouzaSakuttoStudy.DebugTools.IAppCenterService
    {
        /// <summary>
        /// 雑貨、例外をログとして送る
        /// </summary>
        /// <param name="e">Exceptionクラス</param>
        /// <param name="prop">プロパティ</param>
        public void SendError(System.Exception e, Dictionary<string, string> prop = null)
        {
             // prop is passed on exactly as given, including when it is null.
             Crashes.TrackError(e, prop);
        }

        /// <summary>
        /// 発生したイベントをログとして送る
        /// </summary>
        /// <param name="message">イベント文字列</param>
        /// <param name="prop">プロパティ</param>
        public void SendEvent(string message, Dictionary<string, string> prop = null)
        {
            Analytics.TrackEvent(message, prop);
        }
    }
}

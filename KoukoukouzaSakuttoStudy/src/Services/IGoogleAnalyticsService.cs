using System.Collections.Generic;

namespace KoukoukouzaSakuttoStudy.Services
{
    /// <summary>
    /// Googleアナリティクスサービス
    /// </summary>
    public interface IGoogleAnalyticsService
    {
        /// <summary>
        /// イベントを記録する
        /// </summary>
        void SendLogEvent(string eventName, Dictionary<string, object> eventParams);

        /// <summary>
        /// ユーザープロパティを記録する
        /// </summary>
        void SendUserProperty(string key, string value);
    }
}

using System;
using System.Collections.Generic;

namespace KoukoukouzaSakuttoStudy.DebugTools
{
    /// <summary>
    /// App Center へのログ送信
    /// </summary>
    public interface IAppCenterService
    {
        /// <summary>
        /// 例外をログとして送る
        /// </summary>
        void SendError(Exception e, Dictionary<string, string> prop = null);

        /// <summary>
        /// 発生したイベントをログとして送る
        /// </summary>
        void SendEvent(string message, Dictionary<string, string> prop = null);
    }
}

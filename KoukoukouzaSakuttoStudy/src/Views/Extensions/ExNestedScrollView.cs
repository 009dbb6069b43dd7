/*
 * Turns StopNestedScroll calls into the StopNestedScrollRequested event; the ScrollView stops
 * nothing itself, so the request has an effect only through its handlers.
 */
using System;
using Xamarin.Forms;

namespace KoukoukouzaSakuttoStudy.Views.Extensions
{
    /// <summary>
    /// 入れ子のスクロールを止められる ScrollView
    /// </summary>
    public class ExNestedScrollView : ScrollView
    {
        /// <summary>
        /// 入れ子のスクロールを止める要求
        /// </summary>
        public event EventHandler StopNestedScrollRequested;

        /// <summary>
        /// 入れ子のスクロールを止める
        /// </summary>
        public void StopNestedScroll()
        {
            StopNestedScrollRequested?.Invoke(this, EventArgs.Empty);
        }
    }
}

/*
 * Turns calls from outside into swipe and double-tap events on an Image. Each public method wraps
 * its x and y in a Point and raises the matching event with this image as sender. The class
 * detects no gestures itself.
 */
using System;
using Xamarin.Forms;

namespace KoukoukouzaSakuttoStudy.Views.Extensions
{
    /// <summary>
    /// スワイプとダブルタップを通知する Image
    /// </summary>
    public class ExImage : Image
    {
        /// <summary>
        /// 左にスワイプした（離した位置）
        /// </summary>
        public event EventHandler<Point> SwipedLeft;

        /// <summary>
        /// 右にスワイプした（離した位置）
        /// </summary>
        public event EventHandler<Point> SwipedRight;

        /// <summary>
        /// 上にスワイプした（離した位置）
        /// </summary>
        public event EventHandler<Point> SwipedUp;

        /// <summary>
        /// 下にスワイプした（離した位置）
        /// </summary>
        public event EventHandler<Point> SwipedDown;

        /// <summary>
        /// ダブルタップした（タップした位置）
        /// </summary>
        public event EventHandler<Point> DoubleTapped;

        public void RaiseSwipedLeft(double x, double y)
        {
            // With no handler attached, ?.Invoke does nothing. Handlers run synchronously in the
            // order they were added, and an exception from one skips the rest and reaches the
            // caller.
            SwipedLeft?.Invoke(this, new Point(x, y));
        }

        public void RaiseSwipedRight(double x, double y)
        {
            SwipedRight?.Invoke(this, new Point(x, y));
        }

        public void RaiseSwipedUp(double x, double y)
        {
            SwipedUp?.Invoke(this, new Point(x, y));
        }

        public void RaiseSwipedDown(double x, double y)
        {
            SwipedDown?.Invoke(this, new Point(x, y));
        }

        /// <summary>
        /// Named unlike the Raise methods but works the same way, raising DoubleTapped with (x, y)
        /// as a Point.
        /// </summary>
        public void OnDoubleTap(double x, double y)
        {
            DoubleTapped?.Invoke(this, new Point(x, y));
        }
    }
}

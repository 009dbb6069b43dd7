/*
 * Forwards double taps on a native image view to the ExImage element, as tap coordinates in Forms
 * units. OnDoubleTap raises a flag, and OnDoubleTapEvent, which fires for each event of the
 * double-tap gesture, consumes that flag, so ExImage.OnDoubleTap runs once per double tap. ExImage
 * and the two density values must be set from outside before a gesture arrives.
 */
using Android.Runtime;
using Android.Views;
using Java.Lang;
using KoukoukouzaSakuttoStudy.Views.Extensions;

namespace KoukoukouzaSakuttoStudy.Droid.Views.Extensions
{
    public class ExImageGestureListener : GestureDetector.SimpleOnGestureListener
    {
        /// <summary>
        /// Set by OnDoubleTap and cleared by the first OnDoubleTapEvent that follows it.
        /// </summary>
        bool _doubleTap;

        /// <summary>
        /// Image
        /// </summary>
        public ExImage ExImage { get; set; }

        /// <summary>
        /// Pixels per Forms unit on each axis; touch positions are divided by these values.
        /// </summary>
        public float DisplayDensityX { get; set; }

        public float DisplayDensityY { get; set; }

        /// <summary>
        /// ダブルタップイベントの処理
        /// </summary>
        /// <param name="e">イベントパラメータ</param>
        /// <returns>ダブルタップが成功したかどうか</returns>
        public override bool OnDoubleTap(MotionEvent e)
        {
            // OnDoubleTap fires on the second tap's down event, and OnDoubleTapEvent then receives
            // that down and the moves and up that follow, so only the first of them sees the flag.
            this._doubleTap = true;
            return base.OnDoubleTap(e);
        }

        /// <summary>
        /// シングルタップイベントの処理
        /// </summary>
        /// <param name="e">イベントパラメータ</param>
        /// <returns>シングルタップが成功したかどうか</returns>
        public override bool OnSingleTapConfirmed(MotionEvent e)
        {
            return base.OnSingleTapConfirmed(e);
        }

        /// <summary>
        /// ダブルタップイベントの処理
        /// </summary>
        /// <param name="e">イベントパラメータ</param>
        /// <returns>ダブルタップが成功したかどうか</returns>
        public override bool OnDoubleTapEvent(MotionEvent e)
        {
            // ダブルタップが成功したら
            if (this._doubleTap)
            {
                // 次のダブルタップに備えてフラグを下げておく
                this._doubleTap = false;

                // 拡張表示処理
                this.ExImage.OnDoubleTap(e.GetX() / this.DisplayDensityX, e.GetY() / this.DisplayDensityY);
            }

            return base.OnDoubleTapEvent(e);
        }
    }
}

/*
 * Adds scroll and scroll-bar flags to a ScrollView and lets outside code raise swipe events on it.
 * Each Raise method wraps x and y in a Point and invokes the matching event with this view as
 * sender. Nothing in the class detects touches or reads the flags.
 */
using System;
using Xamarin.Forms;

namespace KoukoukouzaSakuttoStudy.Views.Extensions
{
    /// <summary>
    /// スクロールの可否とスワイプの通知を持つ ScrollView
    /// </summary>
    public class ExTouchScrollView : ScrollView
    {
        /// <summary>
        /// Both flags default to true. They are separate from ScrollView's own settings, such as
        /// Orientation and the scroll bar visibility properties, and this class does not change
        /// those.
        /// </summary>
        public static readonly BindableProperty IsScrollProperty =
            BindableProperty.Create(nameof(IsScroll), typeof(bool), typeof(ExTouchScrollView), true);

        public static readonly BindableProperty IsScrollBarVisibleProperty =
            BindableProperty.Create(nameof(IsScrollBarVisible), typeof(bool), typeof(ExTouchScrollView), true);

        /// <summary>
        /// スクロールできるか
        /// </summary>
        public bool IsScroll
        {
            get => (bool)GetValue(IsScrollProperty);
            set => SetValue(IsScrollProperty, value);
        }

        /// <summary>
        /// スクロールバーを表示するか
        /// </summary>
        public bool IsScrollBarVisible
        {
            get => (bool)GetValue(IsScrollBarVisibleProperty);
            set => SetValue(IsScrollBarVisibleProperty, value);
        }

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
        /// 横に指を動かしている（現在の位置）
        /// </summary>
        public event EventHandler<Point> SwipeMoveHorizontal;

        /// <summary>
        /// 縦に指を動かしている（現在の位置）
        /// </summary>
        public event EventHandler<Point> SwipeMoveVertical;

        public void RaiseSwipedLeft(double x, double y)
        {
            // ?.Invoke raises nothing when no handler is attached, so a swipe reported before
            // anyone subscribes is simply lost.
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

        public void RaiseSwipeMoveHorizontal(double x, double y)
        {
            // Unlike the Swiped methods, which carry the release point, the SwipeMove events carry
            // the current point while the finger is still moving, as their comments state.
            SwipeMoveHorizontal?.Invoke(this, new Point(x, y));
        }

        public void RaiseSwipeMoveVertical(double x, double y)
        {
            SwipeMoveVertical?.Invoke(this, new Point(x, y));
        }
    }
}

/*
 * Turns touches on the app's extended scroll view on Android into swipe events, and can block
 * scrolling. Down stores the start point, and each Move reports the current point as a horizontal
 * or vertical move depending on which axis moved more. Up reports a completed swipe using
 * 100-pixel thresholds and then clears the start point. X1 and Y1 carry the start point between
 * these steps, with 0,0 meaning that none is held. Scroll bars are hidden when the element asks
 * for it.
 */
using Android.Content;
using Android.Views;
using KoukoukouzaSakuttoStudy.Views.Extensions;
using System;
using Xamarin.Forms.Platform.Android;

[assembly: Xamarin.Forms.ExportRenderer(typeof(KoukoukouzaSakuttoStudy.Views.Extensions.ExTouchScrollView), typeof(KoukoukouzaSakuttoStudy.Droid.Views.Extensions.ExTouchScrollViewRenderer))]

namespace KoukoukouzaSakuttoStudy.Droid.Views.Extensions
{
    internal class ExTouchScrollViewRenderer : ScrollViewRenderer
    {
        public float X1 { get; set; }

        public float X2 { get; set; }

        public float Y1 { get; set; }

        public float Y2 { get; set; }

        public ExTouchScrollView ExScrollView { get; set; }

        public ExTouchScrollViewRenderer(Context context) : base(context)
        {

        }

        public override bool OnTouchEvent(MotionEvent ev)
        {
            if (ev.ActionMasked.Equals(MotionEventActions.Down))
            {
                X1 = ev.GetX();
                Y1 = ev.GetY();

                // Down is consumed here and never reaches the base scroll handling, so the view
                // keeps receiving the rest of the gesture.
                return true;
            }

            if(ev.ActionMasked.Equals(MotionEventActions.Move))
            {
                // When no start point is held, for example when a Move follows an Up that cleared
                // it, this Move becomes the start.
                if (X1.Equals(0.0f) && Y1.Equals(0.0f))
                {
                    X1 = ev.GetX();
                    Y1 = ev.GetY();

                    return true;
                }

                X2 = ev.GetX();
                Y2 = ev.GetY();

                var moveX = X1 - X2;
                var moveY = Y1 - Y2;

                var moveAbsX = Math.Abs(moveX);
                var moveAbsY = Math.Abs(moveY);

                if (moveAbsX.Equals(0.0f) && moveAbsY.Equals(0.0f))
                {
                    return true;
                }

                // A move event is raised on every Move, not once per gesture; equal movement on
                // both axes counts as vertical.
                if(moveAbsX > moveAbsY)
                {
                    ExScrollView.RaiseSwipeMoveHorizontal(X2, Y2);
                }
                else
                {
                    ExScrollView.RaiseSwipeMoveVertical(X2, Y2);
                }
            }
            else if (ev.ActionMasked.Equals(MotionEventActions.Up))
            {
                if(X1.Equals(0.0f) && Y1.Equals(0.0f))
                {
                    return base.OnTouchEvent(ev);
                }

                X2 = ev.GetX();
                Y2 = ev.GetY();

                var moveX = X1 - X2;
                var moveY = Y1 - Y2;
                var moveDistance = Math.Sqrt(Math.Pow(moveX, 2) + Math.Pow(moveY, 2));

                var moveAbsX = Math.Abs(moveX);
                var moveAbsY = Math.Abs(moveY);

                if (moveAbsX.Equals(0.0f) && moveAbsY.Equals(0.0f))
                {
                    return base.OnTouchEvent(ev);
                }

                //  X or Y which is longer
                if (moveAbsX > moveAbsY)
                {
                    // A horizontal swipe needs less than 100 pixels of vertical drift and more
                    // than 100 in total.
                    if (moveAbsY < 100.0f && moveDistance > 100.0f)
                    {
                        if (X1 > X2)
                        {
                            ExScrollView.RaiseSwipedLeft(X2, Y2);
                        }
                        else
                        {
                            ExScrollView.RaiseSwipedRight(X2, Y2);
                        }
                    }
                }
                else if (moveAbsX < 100.0f && moveDistance > 100.0f)
                {
                    // For a press at (100,100) and a release at (130,400): moveX is -30 and moveY
                    // is -300, so the vertical axis dominates. The drift of 30 is under 100, the
                    // length of about 301.5 is over 100, and Y1 < Y2, so SwipedDown is raised with
                    // (130,400).
                    if (Y1 > Y2)
                    {
                        ExScrollView.RaiseSwipedUp(X2, Y2);
                    }
                    else
                    {
                        ExScrollView.RaiseSwipedDown(X2, Y2);
                    }
                }

                // Clearing the start point ends the gesture, so a later stray Move or Up is not
                // measured from this press.
                X1 = 0.0f;
                Y1 = 0.0f;
            }

            // Move and Up events that reach this point end here: with IsScroll false the event is
            // consumed without scrolling, and otherwise the base scroll view handles it.
            return ExScrollView.IsScroll ? base.OnTouchEvent(ev) : true;
        }

        protected override void OnElementChanged(VisualElementChangedEventArgs e)
        {
            base.OnElementChanged(e);

            ExScrollView = e.NewElement as ExTouchScrollView;

            // Hiding sets the scroll bar size to zero and turns off both scroll bars; nothing here
            // turns them back on.
            if (!((ExTouchScrollView)Element).IsScrollBarVisible)
            {
                this.ScrollBarSize = 0;
                this.VerticalScrollBarEnabled = false;
                this.HorizontalScrollBarEnabled = false;
            }
        }
    }
}

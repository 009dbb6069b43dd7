/*
 * Detects single-finger swipes on the app's extended image on Android and raises swipe events on
 * the element. Touch and generic-motion events from the view are fed first to a GestureDetector
 * with ExImageGestureListener and then to OnTouchEvent. OnTouchEvent records the press point on
 * Down and, on Up, classifies the movement as a swipe left, right, up or down. Handlers are
 * subscribed when the renderer gets its first element and removed when the element is cleared.
 */
using Android.Content;
using Android.Graphics;
using Android.Views;
using System;
using KoukoukouzaSakuttoStudy.Views.Extensions;
using Xamarin.Forms.Platform.Android;

[assembly: Xamarin.Forms.ExportRenderer(typeof(KoukoukouzaSakuttoStudy.Views.Extensions.ExImage), typeof(KoukoukouzaSakuttoStudy.Droid.Views.Extensions.ExImageRenderer))]

namespace KoukoukouzaSakuttoStudy.Droid.Views.Extensions
{
    internal class ExImageRenderer : ImageRenderer
    {
        private readonly ExImageGestureListener _listener;
        private readonly GestureDetector _detector;

        public float X1 { get; set; }

        public float X2 { get; set; }

        public float Y1 { get; set; }

        public float Y2 { get; set; }

        public ExImage ExImage { get; set; }

        public ExImageRenderer(Context context) : base(context)
        {
            _listener = new ExImageGestureListener();
            _detector = new GestureDetector(context, _listener);

            // The listener gets the screen density for both axes; OnTouchEvent itself compares raw
            // pixel distances and does not scale them.
            _listener.DisplayDensityX = Context.Resources.DisplayMetrics.Density;
            _listener.DisplayDensityY = Context.Resources.DisplayMetrics.Density;
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.Image> e)
        {
            base.OnElementChanged(e);
            if (_listener is not null)
            {
                // After the base call, Element is already the new element. The listener and
                // ExImage both point to it, or to null if it is not an ExImage.
                _listener.ExImage = Element as ExImage;

                ExImage = e.NewElement as ExImage;

                if (e.NewElement is null)
                {
                    GenericMotion -= HandleGenericMotion;
                    Touch -= HandleTouch;
                }

                // Subscribing only when there was no old element means handlers are not added a
                // second time when one element replaces another.
                if (e.OldElement is null)
                {
                    GenericMotion += HandleGenericMotion;
                    Touch += HandleTouch;
                }
            }
        }

        private void HandleTouch(object sender, TouchEventArgs e)
        {
            _detector.OnTouchEvent(e.Event);
            OnTouchEvent(e.Event);
        }

        private void HandleGenericMotion(object sender, GenericMotionEventArgs e)
        {
            _detector.OnTouchEvent(e.Event);
            OnTouchEvent(e.Event);
        }

        public override bool OnTouchEvent(MotionEvent e)
        {
            if (e.ActionMasked.Equals(MotionEventActions.Down))
            {
                X1 = e.GetX();
                Y1 = e.GetY();

                return base.OnTouchEvent(e);
            }

            if (e.ActionMasked.Equals(MotionEventActions.Up))
            {
                // A stored press point lying exactly on x 0 or y 0 counts as no press, and no
                // swipe is reported. The press point is kept after Up, so an Up with no new Down
                // before it measures from the same start.
                if (X1.Equals(0.0f) || Y1.Equals(0.0f))
                {
                    return base.OnTouchEvent(e);
                }

                X2 = e.GetX();
                Y2 = e.GetY();

                var moveX = X1 - X2;
                var moveY = Y1 - Y2;
                // Straight-line length of the drag in pixels, used together with the per-axis
                // limits below.
                var moveDistance = Math.Sqrt(Math.Pow(moveX, 2) + Math.Pow(moveY, 2));

                var moveAbsX = Math.Abs(moveX);
                var moveAbsY = Math.Abs(moveY);

                if (moveAbsX.Equals(0.0f) && moveAbsY.Equals(0.0f))
                {
                    return base.OnTouchEvent(e);
                }

                //  X or Y which is longer
                if (moveAbsX > moveAbsY)
                {
                    // A horizontal swipe needs less than 100 pixels of vertical drift and more
                    // than 100 in total. For a press at (200,300) and a release at (50,320): moveX
                    // is 150, moveY is -20 and the length is about 151.3; X1 > X2, so SwipedLeft
                    // is raised with (50,320). A drag of 120 by 110 is treated as horizontal but
                    // drifts 110 vertically, so nothing is raised.
                    if(moveAbsY < 100.0f && moveDistance > 100.0f)
                    {
                        if(X1 > X2)
                        {
                            ExImage.RaiseSwipedLeft(X2, Y2);
                        }
                        else
                        {
                            ExImage.RaiseSwipedRight(X2, Y2);
                        }
                    }
                }
                else if (moveAbsX < 100.0f && moveDistance > 100.0f)
                {
                    // A drag that moves equally on both axes falls into this vertical branch.
                    // Screen Y grows downward, so a release below the press (Y1 < Y2) is a swipe
                    // down.
                    if(Y1 > Y2)
                    {
                        ExImage.RaiseSwipedUp(X2, Y2);
                    }
                    else
                    {
                        ExImage.RaiseSwipedDown(X2, Y2);
                    }
                }
            }

            return base.OnTouchEvent(e);
        }
    }
}

/*
 * Connects ExNestedScrollView's StopNestedScrollRequested event to the native scroll view's
 * StopNestedScroll. It subscribes when an element attaches and unsubscribes on detach or disposal,
 * so the event no longer reaches this renderer afterwards.
 */
using System;
using Android.Content;
using Xamarin.Forms.Platform.Android;

using ExtensionsNestedScrollView = KoukoukouzaSakuttoStudy.Views.Extensions.ExNestedScrollView;

[assembly: Xamarin.Forms.ExportRenderer(typeof(KoukoukouzaSakuttoStudy.Views.Extensions.ExNestedScrollView), typeof(KoukoukouzaSakuttoStudy.Droid.Views.Extensions.ExNestedScrollViewRenderer))]

namespace KoukoukouzaSakuttoStudy.Droid.Views.Extensions
{
    public class ExNestedScrollViewRenderer : ScrollViewRenderer
    {
        public ExNestedScrollViewRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(VisualElementChangedEventArgs e)
        {
            base.OnElementChanged(e);
            // The old element is unhooked before the new one is hooked, so a renderer never
            // listens to two elements at once.
            if (e.OldElement is ExtensionsNestedScrollView oldElement)
                oldElement.StopNestedScrollRequested -= OnStopNestedScrollRequested;

            if (e.NewElement is ExtensionsNestedScrollView newElement)
                newElement.StopNestedScrollRequested += OnStopNestedScrollRequested;
        }

        /// <summary>
        /// Any exception thrown by StopNestedScroll is caught and ignored, so a stop request never
        /// passes an error back to the element that raised the event.
        /// </summary>
        private void OnStopNestedScrollRequested(object sender, EventArgs e)
        {
            try
            {
                StopNestedScroll();
            }
            catch (Exception)
            {
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Unsubscribing here covers a renderer disposed while still attached, where
                // OnElementChanged never sees an old element.
                if (Element is ExtensionsNestedScrollView scrollView)
                    scrollView.StopNestedScrollRequested -= OnStopNestedScrollRequested;
            }
            base.Dispose(disposing);
        }
    }
}

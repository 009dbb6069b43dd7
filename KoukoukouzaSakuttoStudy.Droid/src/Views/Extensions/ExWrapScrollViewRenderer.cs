/*
 * Registers ExWrapScrollViewRenderer for ExWrapScrollView on Android; it adds no behavior to
 * ScrollViewRenderer and only passes the context to the base constructor.
 */
using Android.Content;
using Android.Views;
using KoukoukouzaSakuttoStudy.Droid.Common.Utils;
using Xamarin.Forms.Platform.Android;

[assembly: Xamarin.Forms.ExportRenderer(typeof(KoukoukouzaSakuttoStudy.Views.Extensions.ExWrapScrollView), typeof(KoukoukouzaSakuttoStudy.Droid.Views.Extensions.ExWrapScrollViewRenderer))]

namespace KoukoukouzaSakuttoStudy.Droid.Views.Extensions
{
    public class ExWrapScrollViewRenderer : ScrollViewRenderer
    {
        public ExWrapScrollViewRenderer(Context context) : base(context) { }
    }
}

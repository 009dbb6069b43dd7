using Android.Content;
using Android.Views;
using KoukoukouzaSakuttoStudy.Droid.Common.Utils;
using Xamarin.Forms.Platform.Android;

namespace KoukoukouzaSakuttoStudy.Droid.Views.Extensions
{
    public class ExWrapScrollViewRenderer : ScrollViewRenderer
    {
        public ExWrapScrollViewRenderer(Context context) : base(context) { }
    }
}

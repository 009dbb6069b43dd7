/*
 * Registers a renderer for the image library's CachedImage control in Xamarin.Forms on Android.
 * Each override here only calls its base method, so drawing and element updates behave exactly as
 * in CachedImageRenderer.
 */
using System.ComponentModel;
using Android.Content;
using Android.Graphics;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

using FFImageLoading.Forms;
using FFImageLoading.Forms.Platform;

[assembly: Xamarin.Forms.ExportRenderer(typeof(FFImageLoading.Forms.CachedImage), typeof(KoukoukouzaSakuttoStudy.Droid.Views.Extensions.ExCachedImageRenderer))]

namespace KoukoukouzaSakuttoStudy.Droid.Views.Extensions
{
    public class ExCachedImageRenderer : CachedImageRenderer
    {
        public ExCachedImageRenderer(Context context) : base(context)
        {
        }

        /// <summary>
        /// Left as an override point; the output is the same as the base renderer's.
        /// </summary>
        public override void Draw(Canvas canvas)
        {
            base.Draw(canvas);
        }

        protected override void OnElementChanged(ElementChangedEventArgs<CachedImage> e)
        {
            base.OnElementChanged(e);
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);
        }
    }
}

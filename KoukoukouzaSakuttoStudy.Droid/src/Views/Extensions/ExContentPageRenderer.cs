/*
 * Tiles a page's bitmap background in both directions on Android, so the image repeats across the
 * page instead of being drawn once. The tile modes are re-applied on every page property change,
 * before the base renderer handles that change.
 */
using Android.Content;
using Android.Graphics.Drawables;
using System.ComponentModel;
using Xamarin.Forms.Platform.Android;
using Shader = Android.Graphics.Shader;

[assembly: Xamarin.Forms.ExportRenderer(typeof(Xamarin.Forms.ContentPage), typeof(KoukoukouzaSakuttoStudy.Droid.Views.Extensions.ExContentPageRenderer))]

namespace KoukoukouzaSakuttoStudy.Droid.Views.Extensions
{
    public class ExContentPageRenderer : PageRenderer
    {
        public ExContentPageRenderer(Context context) : base(context) { }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only a BitmapDrawable has tile modes; any other background, or none at all, is left
            // as it is.
            if(Background is BitmapDrawable backgroundDrawable)
            {
                backgroundDrawable.TileModeX = Shader.TileMode.Repeat;
                backgroundDrawable.TileModeY = Shader.TileMode.Repeat;
            }

            base.OnElementPropertyChanged(sender, e);
        }
    }
}

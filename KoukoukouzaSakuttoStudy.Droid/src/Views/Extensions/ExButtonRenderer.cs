/*
 * Copies the styling of an ExButton onto the Forms Button whenever the renderer gets a new
 * element, and sets the native control's padding from the element's Padding.
 */
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using AndroidX.AppCompat.Widget;
using KoukoukouzaSakuttoStudy.Views.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration.AndroidSpecific;
using Xamarin.Forms.Platform.Android;
using Button = Xamarin.Forms.Button;
using Rectangle = Xamarin.Forms.Rectangle;

[assembly: Xamarin.Forms.ExportRenderer(typeof(KoukoukouzaSakuttoStudy.Views.Extensions.ExButton), typeof(KoukoukouzaSakuttoStudy.Droid.Views.Extensions.ExButtonRenderer))]

namespace KoukoukouzaSakuttoStudy.Droid.Views.Extensions
{
    /// <summary>
    /// 拡張したボタンの描画処理を行うレンダラー
    /// </summary>
    public class ExButtonRenderer : ButtonRenderer
    {
        public ExButtonRenderer(Context context) : base(context)
        {

        }

        protected override void OnElementChanged(ElementChangedEventArgs<Button> e)
        {
            base.OnElementChanged(e);

            // The renderer is registered for ExButton, so the element is expected to be one; the
            // direct cast throws for any other Button type.
            ExButton exButton = (ExButton)Element;


            if (e.NewElement != null && exButton != null)
            {
                // Each property is assigned twice and the second value remains: BorderColor ends
                // as StrokeColor, BackgroundColor as FillColor, and TextColor as FontColor.
                e.NewElement.BorderColor = exButton.BorderColor;
                e.NewElement.BorderColor = exButton.StrokeColor;

                e.NewElement.BackgroundColor = exButton.BackgroundColor;
                e.NewElement.BackgroundColor = exButton.FillColor;

                e.NewElement.TextColor = exButton.TextColor;
                e.NewElement.TextColor = exButton.FontColor;

                e.NewElement.FontSize = exButton.FontSize;
                e.NewElement.BorderWidth = exButton.LineWidth;

                e.NewElement.CornerRadius = exButton.CornerRadius;

                // The padding values are truncated to int and passed to SetPadding, which takes
                // pixels.
                Control.SetPadding((int)exButton.Padding.Left, (int)exButton.Padding.Top, (int)exButton.Padding.Right, (int)exButton.Padding.Bottom);

            }
        }

        /// <summary>
        /// Only forwards to the base drawing.
        /// </summary>
        protected override void OnDraw(Canvas canvas)
        {
            base.OnDraw(canvas);
        }


    }
}

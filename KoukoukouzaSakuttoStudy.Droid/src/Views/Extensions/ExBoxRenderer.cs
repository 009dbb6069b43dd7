/*
 * Renders the ExBox element as a rounded rectangle with a fill colour and a stroke, drawing it by
 * hand in Draw instead of leaving it to the base renderer. OnElementPropertyChanged watches the
 * corner radius, fill colour, stroke colour and line width, so a change to any of them repaints
 * the view. Corner radius and line width are given in Forms units and are scaled to native pixels
 * by comparing the native width with the element's width.
 */
using System.ComponentModel;
using Android.Content;
using Android.Graphics;
using KoukoukouzaSakuttoStudy.Views.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using static Android.Views.View;

[assembly: Xamarin.Forms.ExportRenderer(typeof(KoukoukouzaSakuttoStudy.Views.Extensions.ExBox), typeof(KoukoukouzaSakuttoStudy.Droid.Views.Extensions.ExBoxRenderer))]

namespace KoukoukouzaSakuttoStudy.Droid.Views.Extensions
{
    /// <summary>
    /// 拡張したボックスビューの描画処理を行うレンダラ
    /// </summary>
    public class ExBoxRenderer : BoxRenderer
    {
        public ExBoxRenderer(Context context) : base(context)
        {
        }
        /// <summary>
        /// プロパティが変更された時に呼ばれる
        /// </summary>
        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            // RefreshDrawableState does not force a redraw by itself; the corner radius relies on
            // the base handler, and the colours and line width invalidate the view.
            if (BoxView.CornerRadiusProperty.PropertyName.Equals(e.PropertyName))
            {
                // BoxViewのコーナー半径プロパティがセットされている場合
                // 再描画
                RefreshDrawableState();
            }
            else if (ExBox.FillColorProperty.PropertyName.Equals(e.PropertyName))
            {
                // BoxViewの塗りつぶし色プロパティがセットされている場合
                // 再描画
                Invalidate();
            }
            else if (ExBox.StrokeColorProperty.PropertyName.Equals(e.PropertyName))
            {
                // 再描画
                Invalidate();
            }
            else if (ExBox.LineWidthProperty.PropertyName.Equals(e.PropertyName))
            {
                // 再描画
                Invalidate();
            }
        }

        /// <summary>
        /// base.Draw is not called, so an ExBox shows only the two shapes drawn here, and any other
        /// element draws nothing.
        /// </summary>
        public override void Draw(Canvas canvas)
        {
            if (Element is ExBox exBox)
            {
                using (var paint = new Paint())
                {
                    // The scale converts Forms units to pixels: a 300 px wide view for a 100-unit
                    // element gives 3, so a LineWidth of 2 becomes a 6 px stroke, and the corner
                    // radius scales the same way.
                    double scale = Width / exBox.Width;
                    float cornerRadius = (float)(exBox.UniformedCornerRadius * scale);
                    float lineWidth = (float)(exBox.LineWidth * scale);
                    // The rect is inset by half the stroke width because a stroke is centred on
                    // its path; with a 6 px line the rect starts 3 px in, so the whole stroke
                    // stays inside the view.
                    var rect = new RectF(lineWidth / 2, lineWidth / 2, Width - lineWidth / 2, Height - lineWidth / 2);

                    // 塗りつぶし
                    paint.Color = exBox.FillColor.ToAndroid();
                    // This first pass uses the paint's default fill style, before the style is
                    // switched to Stroke.
                    canvas.DrawRoundRect(rect, cornerRadius, cornerRadius, paint);

                    // 線

                    paint.SetStyle(Paint.Style.Stroke);
                    paint.StrokeWidth = lineWidth;
                    paint.Color = exBox.StrokeColor.ToAndroid();
                    paint.AntiAlias = true;
                    canvas.DrawRoundRect(rect, cornerRadius, cornerRadius, paint);
                }
            }
        }
    }
}

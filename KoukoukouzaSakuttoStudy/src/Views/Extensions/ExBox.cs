/*
 * A BoxView with fill colour, stroke colour and stroke width kept as bindable properties that
 * XAML, styles and bindings can set. UniformedCornerRadius reads only the top-left corner, so a
 * CornerRadius of 8,0,0,0 reports 8 and one of 0,8,8,8 reports 0.
 */
using Xamarin.Forms;

namespace KoukoukouzaSakuttoStudy.Views.Extensions
{
    /// <summary>
    /// 塗りと枠線を持つ角丸の BoxView
    /// </summary>
    public class ExBox : BoxView
    {
        /// <summary>
        /// Defaults are Color.Default for both colours and 0 for the width, the values a box keeps
        /// when nothing is set.
        /// </summary>
        public static readonly BindableProperty FillColorProperty =
            BindableProperty.Create(nameof(FillColor), typeof(Color), typeof(ExBox), Color.Default);

        public static readonly BindableProperty StrokeColorProperty =
            BindableProperty.Create(nameof(StrokeColor), typeof(Color), typeof(ExBox), Color.Default);

        public static readonly BindableProperty LineWidthProperty =
            BindableProperty.Create(nameof(LineWidth), typeof(double), typeof(ExBox), 0d);

        /// <summary>
        /// 塗りの色
        /// </summary>
        public Color FillColor
        {
            // GetValue returns object, so the cast unboxes; the value lives in the bindable
            // property store, not in a field.
            get => (Color)GetValue(FillColorProperty);
            set => SetValue(FillColorProperty, value);
        }

        /// <summary>
        /// 枠線の色
        /// </summary>
        public Color StrokeColor
        {
            get => (Color)GetValue(StrokeColorProperty);
            set => SetValue(StrokeColorProperty, value);
        }

        /// <summary>
        /// 枠線の太さ
        /// </summary>
        public double LineWidth
        {
            get => (double)GetValue(LineWidthProperty);
            set => SetValue(LineWidthProperty, value);
        }

        /// <summary>
        /// 角丸の半径（BoxView の CornerRadius を一つの値として）
        /// </summary>
        public double UniformedCornerRadius => CornerRadius.TopLeft;
    }
}

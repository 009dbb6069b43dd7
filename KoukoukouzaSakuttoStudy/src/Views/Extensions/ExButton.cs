/*
 * A Button carrying stroke, fill and font colours and a stroke width as bindable properties that
 * XAML, styles and bindings can set; each property is a thin wrapper over GetValue and SetValue on
 * its static BindableProperty.
 */
using Xamarin.Forms;

namespace KoukoukouzaSakuttoStudy.Views.Extensions
{
    /// <summary>
    /// 枠線・塗り・文字の色を持つボタン
    /// </summary>
    public class ExButton : Button
    {
        /// <summary>
        /// Colour defaults are Color.Default, meaning no colour chosen; the width default is
        /// written 0d because a default must match the declared double type.
        /// </summary>
        public static readonly BindableProperty StrokeColorProperty =
            BindableProperty.Create(nameof(StrokeColor), typeof(Color), typeof(ExButton), Color.Default);

        public static readonly BindableProperty FillColorProperty =
            BindableProperty.Create(nameof(FillColor), typeof(Color), typeof(ExButton), Color.Default);

        public static readonly BindableProperty FontColorProperty =
            BindableProperty.Create(nameof(FontColor), typeof(Color), typeof(ExButton), Color.Default);

        public static readonly BindableProperty LineWidthProperty =
            BindableProperty.Create(nameof(LineWidth), typeof(double), typeof(ExButton), 0d);

        /// <summary>
        /// 枠線の色
        /// </summary>
        public Color StrokeColor
        {
            // SetValue raises property-changed notifications only when the value actually changes.
            get => (Color)GetValue(StrokeColorProperty);
            set => SetValue(StrokeColorProperty, value);
        }

        /// <summary>
        /// 塗りの色
        /// </summary>
        public Color FillColor
        {
            get => (Color)GetValue(FillColorProperty);
            set => SetValue(FillColorProperty, value);
        }

        /// <summary>
        /// 文字の色
        /// </summary>
        public Color FontColor
        {
            get => (Color)GetValue(FontColorProperty);
            set => SetValue(FontColorProperty, value);
        }

        /// <summary>
        /// 枠線の太さ
        /// </summary>
        public double LineWidth
        {
            get => (double)GetValue(LineWidthProperty);
            set => SetValue(LineWidthProperty, value);
        }
    }
}

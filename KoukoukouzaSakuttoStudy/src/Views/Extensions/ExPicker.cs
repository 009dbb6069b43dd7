/*
 * Adds a bindable border color and border width to Picker; both are only stored here, and the
 * class has no drawing code.
 */
using Xamarin.Forms;

namespace KoukoukouzaSakuttoStudy.Views.Extensions
{
    /// <summary>
    /// 枠線を持つ Picker
    /// </summary>
    public class ExPicker : Picker
    {
        public static readonly BindableProperty BorderColorProperty =
            BindableProperty.Create(nameof(BorderColor), typeof(Color), typeof(ExPicker), Color.Default);

        /// <summary>
        /// The default is 0d so that the getter's unboxing cast to double works. Together with
        /// Color.Default, it leaves the border as not given until both values are set.
        /// </summary>
        public static readonly BindableProperty BorderWidthProperty =
            BindableProperty.Create(nameof(BorderWidth), typeof(double), typeof(ExPicker), 0d);

        /// <summary>
        /// 枠線の色
        /// </summary>
        public Color BorderColor
        {
            get => (Color)GetValue(BorderColorProperty);
            set => SetValue(BorderColorProperty, value);
        }

        /// <summary>
        /// 枠線の太さ
        /// </summary>
        public double BorderWidth
        {
            get => (double)GetValue(BorderWidthProperty);
            set => SetValue(BorderWidthProperty, value);
        }
    }
}

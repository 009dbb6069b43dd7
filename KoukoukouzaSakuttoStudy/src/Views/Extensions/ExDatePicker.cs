/*
 * Adds a bindable BorderLess flag to DatePicker, false by default; the class only stores the value
 * and draws nothing with it.
 */
using Xamarin.Forms;

namespace KoukoukouzaSakuttoStudy.Views.Extensions
{
    /// <summary>
    /// 枠線なしにできる DatePicker
    /// </summary>
    public class ExDatePicker : DatePicker
    {
        public static readonly BindableProperty BorderLessProperty =
            BindableProperty.Create(nameof(BorderLess), typeof(bool), typeof(ExDatePicker), false);

        /// <summary>
        /// 枠線を表示しないか
        /// </summary>
        public bool BorderLess
        {
            get => (bool)GetValue(BorderLessProperty);
            set => SetValue(BorderLessProperty, value);
        }
    }
}

/*
 * Adds a bindable OffColor to Switch, stored only; its default, Color.Default, marks it as not
 * given.
 */
using Xamarin.Forms;

namespace KoukoukouzaSakuttoStudy.Views.Extensions
{
    /// <summary>
    /// オフの色を持つ Switch
    /// </summary>
    public class ExSwitch : Switch
    {
        public static readonly BindableProperty OffColorProperty =
            BindableProperty.Create(nameof(OffColor), typeof(Color), typeof(ExSwitch), Color.Default);

        /// <summary>
        /// オフのときの色
        /// </summary>
        public Color OffColor
        {
            get => (Color)GetValue(OffColorProperty);
            set => SetValue(OffColorProperty, value);
        }
    }
}

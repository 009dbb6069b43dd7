/*
 * Adds a bindable HorizontalTextAlignment to Editor, stored only. Its default, Start, is the
 * leading edge: the left for left-to-right text and the right for right-to-left text.
 */
using Xamarin.Forms;

namespace KoukoukouzaSakuttoStudy.Views.Extensions
{
    /// <summary>
    /// 文字の横位置を持つ Editor
    /// </summary>
    public class ExEditor : Editor
    {
        public static readonly BindableProperty HorizontalTextAlignmentProperty =
            BindableProperty.Create(nameof(HorizontalTextAlignment), typeof(TextAlignment), typeof(ExEditor), TextAlignment.Start);

        /// <summary>
        /// 文字の横位置
        /// </summary>
        public TextAlignment HorizontalTextAlignment
        {
            get => (TextAlignment)GetValue(HorizontalTextAlignmentProperty);
            set => SetValue(HorizontalTextAlignmentProperty, value);
        }
    }
}

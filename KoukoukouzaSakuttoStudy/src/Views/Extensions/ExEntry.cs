/*
 * Adds two bindable flags to Entry, one for auto-fill and one for copy and paste; the class only
 * stores them and acts on neither.
 */
using Xamarin.Forms;

namespace KoukoukouzaSakuttoStudy.Views.Extensions
{
    /// <summary>
    /// 自動入力とコピー・貼り付けの可否を持つ Entry
    /// </summary>
    public class ExEntry : Entry
    {
        /// <summary>
        /// Both default to true, so each counts as allowed until false is set or bound; the getters
        /// return that default while nothing has been set.
        /// </summary>
        public static readonly BindableProperty AllowAutoFillProperty =
            BindableProperty.Create(nameof(AllowAutoFill), typeof(bool), typeof(ExEntry), true);

        public static readonly BindableProperty AllowCopyAndPasteProperty =
            BindableProperty.Create(nameof(AllowCopyAndPaste), typeof(bool), typeof(ExEntry), true);

        /// <summary>
        /// 自動入力を許可するか
        /// </summary>
        public bool AllowAutoFill
        {
            get => (bool)GetValue(AllowAutoFillProperty);
            set => SetValue(AllowAutoFillProperty, value);
        }

        /// <summary>
        /// コピー・貼り付けを許可するか
        /// </summary>
        public bool AllowCopyAndPaste
        {
            get => (bool)GetValue(AllowCopyAndPasteProperty);
            set => SetValue(AllowCopyAndPasteProperty, value);
        }
    }
}

/*
 * Keeps corner radius, border and gradient settings for a ContentView as bindable properties that
 * XAML, styles and bindings can set. The class has no drawing or layout code, so it only stores
 * the values. Each setting is a static registration field plus an instance wrapper that reads and
 * writes it through GetValue and SetValue.
 */
using Xamarin.Forms;

namespace KoukoukouzaSakuttoStudy.Views.Extensions
{
    /// <summary>
    /// 角丸・枠線・グラデーションの背景を持つ ContentView
    /// </summary>
    public class ExContentView : ContentView
    {
        /// <summary>
        /// The default is 0d, not 0, because the getter unboxes it as double and a boxed int cannot
        /// be unboxed that way. XAML finds this field by the wrapper's name plus "Property", so
        /// both names must change together.
        /// </summary>
        public static readonly BindableProperty CornerRadiusProperty =
            BindableProperty.Create(nameof(CornerRadius), typeof(double), typeof(ExContentView), 0d);

        /// <summary>
        /// Color.Default is Xamarin's "no color given" value, with IsDefault true, so an unset
        /// border color can be told apart from a chosen one.
        /// </summary>
        public static readonly BindableProperty BorderColorProperty =
            BindableProperty.Create(nameof(BorderColor), typeof(Color), typeof(ExContentView), Color.Default);

        public static readonly BindableProperty BorderWidthProperty =
            BindableProperty.Create(nameof(BorderWidth), typeof(double), typeof(ExContentView), 0d);

        /// <summary>
        /// False by default; the gradient colors and orientation keep their own values whichever
        /// way this flag is set.
        /// </summary>
        public static readonly BindableProperty IsGradientEnabledProperty =
            BindableProperty.Create(nameof(IsGradientEnabled), typeof(bool), typeof(ExContentView), false);

        public static readonly BindableProperty GradientStartColorProperty =
            BindableProperty.Create(nameof(GradientStartColor), typeof(Color), typeof(ExContentView), Color.Default);

        public static readonly BindableProperty GradientEndColorProperty =
            BindableProperty.Create(nameof(GradientEndColor), typeof(Color), typeof(ExContentView), Color.Default);

        /// <summary>
        /// TopBottom has the value 0, which it shares with its alias Vertical, so the default reads
        /// as either name.
        /// </summary>
        public static readonly BindableProperty GradientOrientationProperty =
            BindableProperty.Create(nameof(GradientOrientation), typeof(GradientOrientation), typeof(ExContentView), GradientOrientation.TopBottom);

        /// <summary>
        /// 角丸の半径
        /// </summary>
        public double CornerRadius
        {
            get => (double)GetValue(CornerRadiusProperty);
            // Xamarin raises PropertyChanged only when the new value differs from the stored one,
            // so setting the same radius twice notifies once.
            set => SetValue(CornerRadiusProperty, value);
        }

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

        /// <summary>
        /// 背景をグラデーションにするか
        /// </summary>
        public bool IsGradientEnabled
        {
            get => (bool)GetValue(IsGradientEnabledProperty);
            set => SetValue(IsGradientEnabledProperty, value);
        }

        /// <summary>
        /// グラデーションの開始色
        /// </summary>
        public Color GradientStartColor
        {
            get => (Color)GetValue(GradientStartColorProperty);
            set => SetValue(GradientStartColorProperty, value);
        }

        /// <summary>
        /// グラデーションの終了色
        /// </summary>
        public Color GradientEndColor
        {
            get => (Color)GetValue(GradientEndColorProperty);
            set => SetValue(GradientEndColorProperty, value);
        }

        /// <summary>
        /// グラデーションの向き
        /// </summary>
        public GradientOrientation GradientOrientation
        {
            get => (GradientOrientation)GetValue(GradientOrientationProperty);
            set => SetValue(GradientOrientationProperty, value);
        }
    }
}

/*
 * Adjusts the native date picker behind an ExDatePicker. Every element change that has a control
 * right-aligns the text. When BorderLess is set, the control's background, its margins and the
 * padding of both the control and the renderer are removed.
 */
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Widget;
using KoukoukouzaSakuttoStudy.Views.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using DatePicker = Xamarin.Forms.DatePicker;

[assembly: Xamarin.Forms.ExportRenderer(typeof(KoukoukouzaSakuttoStudy.Views.Extensions.ExDatePicker), typeof(KoukoukouzaSakuttoStudy.Droid.Views.Extensions.ExDatePickerRenderer))]

namespace KoukoukouzaSakuttoStudy.Droid.Views.Extensions
{
    /// <summary>
    /// 拡張したDatePickerの描画処理を行うレンダラー
    /// </summary>
    public class ExDatePickerRenderer : DatePickerRenderer
    {
        public ExDatePickerRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<DatePicker> e)
        {
            base.OnElementChanged(e);

            // Only an ExDatePicker gets the borderless handling, while any DatePicker still gets
            // the right alignment below.
            if (e.NewElement != null)
            {
                if (e.NewElement is ExDatePicker datePicker)
                {
                    this.SetupNewElement(datePicker);
                }
            }

            // テキストの表示位置を右揃えにする
            if (this.Control != null)
            {
                // This runs outside the element check, so it applies on every element change where
                // a control exists.
                this.Control.Gravity = GravityFlags.Right;
            }
        }

        /// <summary>
        /// 新しいNativeコントロールの実装と適用を行う
        /// </summary>
        /// <param name="datePicker">DatePicker</param>
        private void SetupNewElement(ExDatePicker datePicker)
        {
            // ボーダレスプロパティ
            if (datePicker.BorderLess)
            {
                // 背景を空にする
                this.Control.Background = null;

                // MarginLayoutParams(ビューのライフレイアウト)の設定
                ViewGroup.MarginLayoutParams margin = new ViewGroup.MarginLayoutParams(this.Control.LayoutParameters);
                // The margins are zeroed on a copy of the control's current layout parameters.
                margin.SetMargins(0, 0, 0, 0);

                // レイアウトパラメータの設定
                this.LayoutParameters = margin;
                // The same parameters object is given to both the renderer and the control, so
                // neither adds spacing.
                this.Control.LayoutParameters = margin;

                // 指定された左上右下のパディング値を更新します
                this.Control.SetPadding(0, 0, 0, 0);
                // The renderer's own padding is cleared as well, since it wraps the control.
                this.SetPadding(0, 0, 0, 0);
            }
        }
    }
}

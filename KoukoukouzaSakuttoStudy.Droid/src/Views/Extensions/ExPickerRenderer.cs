/*
 * Renders ExPicker on Android with margins and padding removed, a background built from
 * BackgroundColor, BorderColor and BorderWidth, and gravity set from HorizontalTextAlignment. Full
 * setup runs in OnElementChanged once the native control exists. OnElementPropertyChanged repeats
 * only the part whose property changed. A focus request clicks the control.
 */
using Android.Content;
using Android.Graphics.Drawables;
using Android.Views;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Android.Widget;
using System.ComponentModel;
using KoukoukouzaSakuttoStudy.Views.Extensions;

[assembly: Xamarin.Forms.ExportRenderer(typeof(KoukoukouzaSakuttoStudy.Views.Extensions.ExPicker), typeof(KoukoukouzaSakuttoStudy.Droid.Views.Extensions.ExPickerRenderer))]

namespace KoukoukouzaSakuttoStudy.Droid.Views.Extensions
{
    public class ExPickerRenderer : Xamarin.Forms.Platform.Android.PickerRenderer
    {
        public ExPickerRenderer(Context context) : base(context)
        {
        }
        protected override void OnElementChanged(Xamarin.Forms.Platform.Android.ElementChangedEventArgs<Picker> e)
        {
            base.OnElementChanged(e);

            // Both update paths stop when there is no native control or the element is not an
            // ExPicker, because every later step writes to Control.
            if (Control == null)
            {
                return;
            }

            var element = e.NewElement as ExPicker;

            if (element == null)
            {
                return;
            }

            // The margin parameters are copied from the control's current layout, zeroed, and then
            // assigned to both the renderer and the control, so neither adds space around the
            // picker.
            using (var margins = new ViewGroup.MarginLayoutParams(Control.LayoutParameters))
            {
                margins.SetMargins(0, 0, 0, 0);

                LayoutParameters = margins;
                Control.LayoutParameters = margins;
            }

            Control.SetPadding(0, 0, 0, 0);
            SetPadding(0, 0, 0, 0);

            UpdateBackground(element);
            UpdateTextAlignment(element);
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            if (Control == null)
            {
                return;
            }

            var element = this.Element as ExPicker;

            if (element == null)
            {
                return;
            }

            // Each branch returns after its update, so one property change triggers at most one
            // update.
            if (ExPicker.HorizontalTextAlignmentProperty.PropertyName.Equals(e.PropertyName))
            {
                UpdateTextAlignment(element);

                return;
            }

            if (ExPicker.BorderColorProperty.PropertyName.Equals(e.PropertyName) ||
                ExPicker.BorderWidthProperty.PropertyName.Equals(e.PropertyName) ||
                VisualElement.BackgroundColorProperty.PropertyName.Equals(e.PropertyName))
            {
                UpdateBackground(element);

                return;
            }
        }

        /// <summary>
        /// Border width is used as a pixel count without density scaling. Convert.ToInt32 rounds to
        /// the nearest integer, with halves going to the even one, so 1.5 gives 2 and 2.5 also
        /// gives 2.
        /// </summary>
        private void UpdateBackground(ExPicker element)
        {
            using (var gradientDrawable = new GradientDrawable())
            {
                gradientDrawable.SetColor(element.BackgroundColor.ToAndroid());

                if (element.BorderWidth > 0)
                {
                    gradientDrawable.SetStroke(System.Convert.ToInt32(element.BorderWidth), element.BorderColor.ToAndroid());
                }

                Control.SetBackgroundColor(Android.Graphics.Color.Transparent);
                Control.Background = gradientDrawable;
            }
        }

        /// <summary>
        /// Start and End align text left and right while keeping it vertically centred; any other
        /// value leaves the current gravity unchanged.
        /// </summary>
        private void UpdateTextAlignment(ExPicker element)
        {
            switch (element.HorizontalTextAlignment)
            {
                case Xamarin.Forms.TextAlignment.Start:
                    Control.Gravity = GravityFlags.CenterVertical | GravityFlags.Left;
                    break;

                case Xamarin.Forms.TextAlignment.Center:
                    Control.Gravity = GravityFlags.Center;
                    break;

                case Xamarin.Forms.TextAlignment.End:
                    Control.Gravity = GravityFlags.CenterVertical | GravityFlags.Right;
                    break;
            }
        }

        protected override void OnFocusChangeRequested(object sender, VisualElement.FocusRequestArgs e)
        {
            base.OnFocusChangeRequested(sender, e);

            // Focusing the element performs a click on the native control, so focus acts like
            // tapping the picker.
            if (e != null && e.Focus)
            {
                Control?.CallOnClick();
            }
        }
    }
}

/*
 * Right-aligns the time text of the app's extended time picker on Android. When the element is
 * BorderLess, it also removes the control's background, margins and padding.
 */
using Android.Content;
using Android.Graphics.Drawables;
using Android.Views;
using KoukoukouzaSakuttoStudy.Views.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: Xamarin.Forms.ExportRenderer(typeof(KoukoukouzaSakuttoStudy.Views.Extensions.ExTimePicker), typeof(KoukoukouzaSakuttoStudy.Droid.Views.Extensions.ExTimePickerRenderer))]

namespace KoukoukouzaSakuttoStudy.Droid.Views.Extensions
{
    public class ExTimePickerRenderer : TimePickerRenderer
    {
        public ExTimePickerRenderer(Context context) : base(context) {}

        protected override void OnElementChanged(ElementChangedEventArgs<TimePicker> e)
        {
            base.OnElementChanged(e);

            if (e.NewElement != null)
            {
                if (e.NewElement is ExTimePicker timePicker)
                {
                    SetupNewElement(timePicker);
                }
            }

            if (Control != null)
            {
                // Applied on every element change that leaves a control in place, whether the
                // picker is borderless or not.
                Control.Gravity = GravityFlags.Right;
            }
        }

        private void SetupNewElement(ExTimePicker timePicker)
        {
            if (timePicker.BorderLess)
            {
                Control.SetBackground(null);

                // A single MarginLayoutParams, copied from the control's current parameters and
                // set to zero margins, goes to both the renderer and the control, and the padding
                // of both is also zeroed.
                ViewGroup.MarginLayoutParams lp = new ViewGroup.MarginLayoutParams(
                    Control.LayoutParameters);
                lp.SetMargins(0, 0, 0, 0);
                LayoutParameters = lp;

                Control.LayoutParameters = lp;
                Control.SetPadding(0, 0, 0, 0);

                SetPadding(0, 0, 0, 0);
            }
        }
    }
}

/*
 * Colors the thumb and track of the app's extended switch on Android with the element's on and off
 * colors. The colors are read from the element when it is attached and kept in two fields. Every
 * later toggle of the native control copies the checked state back to the element and repaints
 * from those fields. The toggle handler is removed again when the renderer is disposed.
 */
using Android.Content;
using Android.Graphics;
using KoukoukouzaSakuttoStudy.Views.Extensions;
using Xamarin.Forms.Platform.Android;

[assembly: Xamarin.Forms.ExportRenderer(typeof(KoukoukouzaSakuttoStudy.Views.Extensions.ExSwitch), typeof(KoukoukouzaSakuttoStudy.Droid.Views.Extensions.ExSwitchRenderer))]

namespace KoukoukouzaSakuttoStudy.Droid.Views.Extensions
{
    public class ExSwitchRenderer : SwitchRenderer
    {
        /// <summary>
        /// Fallback colors, replaced by the element's OnColor and OffColor when an element is
        /// attached.
        /// </summary>
        Color offColor = new Color(215, 218, 220);
        Color onColor = new Color(0, 91, 172);
        public ExSwitchRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.Switch> e)
        {
            base.OnElementChanged(e);

            if (Control != null)
            {
                var customSwitch = (ExSwitch)Element;
                if (null != customSwitch)
                {
                    // The colors are read only here, so changing OnColor or OffColor afterwards
                    // has no effect on the switch until a new element is attached.
                    onColor = customSwitch.OnColor.ToAndroid();
                    offColor = customSwitch.OffColor.ToAndroid();
                }

                if (Control.Checked)
                {
                    // SrcAtop paints the color over the drawable's visible pixels and keeps its
                    // shape and transparency.
                    Control.ThumbDrawable.SetColorFilter(onColor, PorterDuff.Mode.SrcAtop);
                    Control.TrackDrawable.SetColorFilter(onColor, PorterDuff.Mode.SrcAtop);
                }
                else
                {
                    Control.ThumbDrawable.SetColorFilter(offColor, PorterDuff.Mode.SrcAtop);
                    Control.TrackDrawable.SetColorFilter(offColor, PorterDuff.Mode.SrcAtop);
                }

                // Removed first, so the handler is added once however often the element changes.
                Control.CheckedChange -= OnCheckedChange;
                Control.CheckedChange += OnCheckedChange;
            }
        }

        private void OnCheckedChange(object sender, Android.Widget.CompoundButton.CheckedChangeEventArgs e)
        {
            // The native state is copied to the element first, and then both parts are tinted to
            // match it.
            Element.IsToggled = Control.Checked;

            if (Control.Checked)
            {
                Control.ThumbDrawable.SetColorFilter(onColor, PorterDuff.Mode.SrcAtop);
                Control.TrackDrawable.SetColorFilter(onColor, PorterDuff.Mode.SrcAtop);
            }
            else
            {
                Control.ThumbDrawable.SetColorFilter(offColor, PorterDuff.Mode.SrcAtop);
                Control.TrackDrawable.SetColorFilter(offColor, PorterDuff.Mode.SrcAtop);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (Control != null)
            {
                // The handler is removed before the base disposal, while Control is still
                // reachable.
                Control.CheckedChange -= OnCheckedChange;
            }

            base.Dispose(disposing);
        }
    }
}

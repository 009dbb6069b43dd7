/*
 * A Xamarin.Forms effect, exported as "KoukoukouzaSakuttoStudy.LabelUnderlineEffect", that
 * underlines text by adding the underline paint flag to the element's Android TextView.
 */
using Android.Graphics;
using Android.Widget;
using Xamarin.Forms.Platform.Android;

[assembly: Xamarin.Forms.ResolutionGroupName("KoukoukouzaSakuttoStudy")]
[assembly: Xamarin.Forms.ExportEffect(typeof(KoukoukouzaSakuttoStudy.Droid.Views.Effects.LabelUnderlinePlatformEffect), "LabelUnderlineEffect")]

namespace KoukoukouzaSakuttoStudy.Droid.Views.Effects
{
    public class LabelUnderlinePlatformEffect : PlatformEffect
    {
        protected override void OnAttached()
        {
            var text = Control as TextView;
            // Controls that are not a TextView are left unchanged.
            if (text == null)
            {
                return;
            }

            text.PaintFlags |= PaintFlags.UnderlineText;
        }

        protected override void OnDetached()
        {

        }
    }
}

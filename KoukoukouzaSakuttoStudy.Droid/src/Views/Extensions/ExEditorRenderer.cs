/*
 * Renders the app's extended multi-line editor on Android, adding horizontal text alignment and a
 * flat rectangular background in the element's background color. Both are applied when a new
 * element is attached, then re-applied only when their own bindable property changes. When
 * AndroidUtil.HigherThanOreo holds, the renderer is excluded from autofill from construction on.
 * When the view is attached to a window, the enabled state is cycled through property changes and
 * then restored.
 */
using Android.Content;
using Android.Graphics.Drawables;
using Android.Views;
using KoukoukouzaSakuttoStudy.Droid.Common.Utils;
using KoukoukouzaSakuttoStudy.Views.Extensions;

using System.ComponentModel;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using TextAlignment = Xamarin.Forms.TextAlignment;

[assembly: Xamarin.Forms.ExportRenderer(typeof(KoukoukouzaSakuttoStudy.Views.Extensions.ExEditor), typeof(KoukoukouzaSakuttoStudy.Droid.Views.Extensions.ExEditorRenderer))]

namespace KoukoukouzaSakuttoStudy.Droid.Views.Extensions
{
    public class ExEditorRenderer : EditorRenderer
    {
        public ExEditorRenderer(Context context) : base(context) {
            if (AndroidUtil.HigherThanOreo())
            {
                ImportantForAutofill = ImportantForAutofill.No;
            }
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Editor> e)
        {
            base.OnElementChanged(e);

            if (Control != null)
            {
                if(e.NewElement is ExEditor element)
                {
                    UpdateTextAlignment(element);
                    UpdateBackground(element);
                }
            }
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            if (Control != null)
            {
                if(Element is ExEditor element)
                {
                    // Each handled property returns early, so one event updates at most one thing;
                    // other property names get only the base handling.
                    if (ExEditor.HorizontalTextAlignmentProperty.PropertyName.Equals(e.PropertyName))
                    {
                        UpdateTextAlignment(element);
                        return;
                    }

                    if(VisualElement.BackgroundColorProperty.PropertyName.Equals(e.PropertyName))
                    {
                        UpdateBackground(element);
                        return;
                    }
                }
            }
        }

        protected override void OnAttachedToWindow()
        {
            base.OnAttachedToWindow();

            if(Element != null)
            {
                // Each assignment that differs from the current value raises a property change, so
                // the enabled state is pushed to the native view again, and the last assignment
                // restores the original value. Starting from true: false, then true, then true
                // again with no change. Starting from false: no change, then true, then false.
                bool initialCheck = Element.IsEnabled;
                Element.IsEnabled = false;
                Element.IsEnabled = true;
                Element.IsEnabled = initialCheck;
            }
        }

        private void UpdateTextAlignment(ExEditor element)
        {
            // Start and End map to Android's TextStart and TextEnd, which follow the text's
            // writing direction rather than fixed left and right.
            switch (element.HorizontalTextAlignment)
            {
                case TextAlignment.Center:
                    Control.TextAlignment = global::Android.Views.TextAlignment.Center;
                    break;

                case TextAlignment.End:
                    Control.TextAlignment = global::Android.Views.TextAlignment.TextEnd;
                    break;

                case TextAlignment.Start:
                    Control.TextAlignment = global::Android.Views.TextAlignment.TextStart;
                    break;
            }
        }

        private void UpdateBackground(VisualElement element)
        {
            // A new rectangle drawable replaces the control's background on every call. The using
            // block disposes the managed wrapper only after the control has been given the
            // drawable.
            using(var gradientDrawable = new GradientDrawable())
            {
                gradientDrawable.SetShape(ShapeType.Rectangle);
                gradientDrawable.SetColor(element.BackgroundColor.ToAndroid());

                Control.SetBackgroundColor(global::Android.Graphics.Color.Transparent);
                Control.Background = gradientDrawable;
            }
        }
    }
}

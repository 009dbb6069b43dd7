/*
 * Draws the app's extended stack layout on Android with a border, rounded corners and either a
 * solid color or a two-color gradient. All of these are built into one GradientDrawable that
 * serves as the view's background. The drawable is created when a new element is attached and
 * rebuilt whenever one of the properties named in IsDrawablePropertyChanged changes; the replaced
 * drawable is then disposed. DispatchDraw clips the children to the same rounded shape, or to the
 * plain bounds when clipping is on. Sizes from the element are multiplied by the device density
 * before use.
 */
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using KoukoukouzaSakuttoStudy.Droid.Common.Utils;
using KoukoukouzaSakuttoStudy.Views.Extensions;
using System.ComponentModel;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Color = Android.Graphics.Color;

[assembly: Xamarin.Forms.ExportRenderer(typeof(KoukoukouzaSakuttoStudy.Views.Extensions.ExStackLayout), typeof(KoukoukouzaSakuttoStudy.Droid.Views.Extensions.ExStackLayoutRenderer))]

namespace KoukoukouzaSakuttoStudy.Droid.Views.Extensions
{
    public class ExStackLayoutRenderer : VisualElementRenderer<StackLayout>
    {
        public ExStackLayoutRenderer(Context context) : base(context) {}

        protected override void OnElementChanged(ElementChangedEventArgs<StackLayout> e)
        {
            base.OnElementChanged(e);

            if (e.OldElement is ExStackLayout oldElement)
            {
                OnDestroyElement(oldElement);
            }

            if(e.NewElement is ExStackLayout newElement)
            {
                OnInitElement(newElement);
            }
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            if (Element is ExStackLayout element)
            {
                if (IsDrawablePropertyChanged(e.PropertyName))
                {
                    // The old drawable is held until the new one is assigned and is disposed only
                    // afterwards, so the view never points at a disposed drawable.
                    var oldBackground = Background;
                    Background = CreateBackgroundDrawable(element);

                    // The clip rectangle is taken from the view's Width and Height at the moment
                    // of this property change.
                    if (element.IsClippedToBounds)
                    {
                        // OnDrawが有効になるため再設定
                        ClipBounds = new Android.Graphics.Rect(0, 0, Width, Height);
                    }

                    oldBackground?.Dispose();
                    return;
                }

                if (VisualElement.IsVisibleProperty.PropertyName.Equals(e.PropertyName))
                {
                    // A hidden element maps to Invisible rather than Gone, and an Invisible view
                    // still takes up layout space.
                    Visibility = element.IsVisible ? ViewStates.Visible : ViewStates.Invisible;
                    return;
                }
            }
        }

        protected override void DispatchDraw(Canvas canvas)
        {
            if (Element is ExStackLayout element)
            {
                // A corner radius takes precedence over IsClippedToBounds: with any radius above
                // zero, the children are clipped to the rounded shape whether or not clipping is
                // on.
                if (element.CornerRadius > 0)
                {
                    // Saving before the clip and restoring to that count after drawing limits the
                    // clip to the children, so nothing drawn later on this canvas is clipped.
                    var saveCount = canvas.Save();
                    // The radius in pixels is the element's value times the density: CornerRadius
                    // 8 at density 2.0 gives 16, the same radius the background drawable gets.
                    var radius = (float)(AndroidUtil.GetDeviceDensity(Context) * element.CornerRadius);

                    using (var path = new Path())
                    using (var rect = new RectF(0, 0, canvas.Width, canvas.Height))
                    {
                        path.AddRoundRect(rect, radius, radius, Path.Direction.Cw);

                        canvas.ClipPath(path);
                        base.DispatchDraw(canvas);
                        canvas.RestoreToCount(saveCount);

                        return;
                    }
                }

                if (element.IsClippedToBounds)
                {
                    var saveCount = canvas.Save();

                    using (var path = new Path())
                    using (var rect = new RectF(0, 0, canvas.Width, canvas.Height))
                    {
                        path.AddRect(rect, Path.Direction.Cw);

                        canvas.ClipPath(path);
                        base.DispatchDraw(canvas);
                        canvas.RestoreToCount(saveCount);

                        return;
                    }
                }

                // With neither a radius nor clipping, the children draw unclipped.
                base.DispatchDraw(canvas);
                return;
            }

            base.DispatchDraw(canvas);
        }

        private void OnInitElement(ExStackLayout element)
        {
            Background = CreateBackgroundDrawable(element);
        }

        private void OnDestroyElement(ExStackLayout element)
        {
        }

        /// <summary>
        /// Returns a new drawable on every call; the renderer keeps it as its background and
        /// disposes it when a later one replaces it.
        /// </summary>
        private GradientDrawable CreateBackgroundDrawable(ExStackLayout element)
        {
            var density = AndroidUtil.GetDeviceDensity(Context);
            var gradientDrawable = new GradientDrawable();
            gradientDrawable.SetShape(ShapeType.Rectangle);

            // Border
            if (element.BorderWidth > 0 && element.BorderColor.A > 0)
            {
                // A border needs both a positive width and a color that is not fully transparent.
                // The width is truncated to whole pixels: 1.5 at density 2.75 gives 4.125, so 4.
                gradientDrawable.SetStroke((int)(element.BorderWidth * density), element.BorderColor.ToAndroid());
            }

            // Corner Radius
            if (element.CornerRadius > 0)
            {
                gradientDrawable.SetCornerRadius((float)(element.CornerRadius * density));
            }

            // BackgroundColor
            if (!element.IsGradientEnabled)
            {
                // Without a gradient only BackgroundColor is used and the method returns here;
                // with a gradient, BackgroundColor is ignored.
                gradientDrawable.SetColor(element.BackgroundColor.ToAndroid());
                return gradientDrawable;
            }

            // Gradient
            gradientDrawable.SetColors(new int[]
            {
                element.GradientStartColor.ToAndroid(),
                element.GradientEndColor.ToAndroid()
            });

            // Any orientation value other than these two leaves the drawable's default
            // orientation.
            switch (element.GradientOrientation)
            {
                case GradientOrientation.TopBottom:
                    gradientDrawable.SetOrientation(GradientDrawable.Orientation.TopBottom);
                    break;

                case GradientOrientation.LeftRight:
                    gradientDrawable.SetOrientation(GradientDrawable.Orientation.LeftRight);
                    break;
            }

            return gradientDrawable;
        }

        /// <summary>
        /// Names the properties that feed the background drawable; a change to any one of them
        /// rebuilds the whole drawable.
        /// </summary>
        private bool IsDrawablePropertyChanged(string propertyName)
            => VisualElement.BackgroundColorProperty.PropertyName.Equals(propertyName)
                || ExStackLayout.CornerRadiusProperty.PropertyName.Equals(propertyName)
                || ExStackLayout.BorderColorProperty.PropertyName.Equals(propertyName)
                || ExStackLayout.BorderWidthProperty.PropertyName.Equals(propertyName)
                || ExStackLayout.IsGradientEnabledProperty.PropertyName.Equals(propertyName)
                || ExStackLayout.GradientStartColorProperty.PropertyName.Equals(propertyName)
                || ExStackLayout.GradientEndColorProperty.PropertyName.Equals(propertyName)
                || ExStackLayout.GradientOrientationProperty.PropertyName.Equals(propertyName);
    }
}

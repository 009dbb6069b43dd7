/*
 * Renders ExContentView on Android with a generated GradientDrawable background and optional
 * clipping of its children. OnElementChanged builds the background when an ExContentView attaches.
 * OnElementPropertyChanged rebuilds it whenever an appearance property checked by
 * IsDrawablePropertyChanged changes. DispatchDraw clips child drawing to a rounded rectangle when
 * CornerRadius is positive, or to the view rectangle when IsClippedToBounds is set. Sizes in the
 * element's units are multiplied by the device density from AndroidUtil before use.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using KoukoukouzaSakuttoStudy.Droid.Common.Utils;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using ExtensionsContentView = KoukoukouzaSakuttoStudy.Views.Extensions.ExContentView;

[assembly: Xamarin.Forms.ExportRenderer(typeof(KoukoukouzaSakuttoStudy.Views.Extensions.ExContentView), typeof(KoukoukouzaSakuttoStudy.Droid.Views.Extensions.ExContentViewRenderer))]

namespace KoukoukouzaSakuttoStudy.Droid.Views.Extensions
{
    public class ExContentViewRenderer : VisualElementRenderer<ContentView>
    {
        public ExContentViewRenderer(Context context) : base(context)
        {
        }

        #region Override methods

        protected override void OnElementChanged(ElementChangedEventArgs<ContentView> e)
        {
            base.OnElementChanged(e);

            // The renderer is typed to ContentView, so a plain ContentView fails both checks and
            // keeps the default behaviour.
            if (e.OldElement is ExtensionsContentView oldElement)
                OnDestroyElement(oldElement);

            if (e.NewElement is ExtensionsContentView newElement)
                OnInitElement(newElement);
        }

        protected override void OnElementPropertyChanged(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);
            if (Element is ExtensionsContentView element && IsDrawablePropertyChanged(e.PropertyName))
            {
                // The previous background is disposed only after the new one is assigned, so the
                // view never holds a disposed drawable.
                Drawable oldDrawable = this.Background;
                this.Background = this.CreateBackgroundDrawable(element);
                // The view's own size is used, since the new drawable's bounds stay empty until it
                // is drawn.
                if (element.IsClippedToBounds)
                    this.ClipBounds = new Android.Graphics.Rect(0, 0, this.Width, this.Height);

                if (oldDrawable != null)
                    oldDrawable.Dispose();
            }
        }

        protected override void DispatchDraw(Canvas canvas)
        {
            if (Element is ExtensionsContentView element)
            {
                // A positive radius clips children to the same rounded shape as the background, so
                // content does not paint past the corners. For example, CornerRadius 8 at density
                // 2.5 gives a 20 pixel radius.
                if (element.CornerRadius > 0)
                {
                    // Saving and then restoring to saveCount keeps the clip from affecting
                    // anything drawn on this canvas after the children.
                    int saveCount = canvas.Save();
                    float radius = (float)(element.CornerRadius * AndroidUtil.GetDeviceDensity(Context));
                    using (var clipPath = new Path())
                    using (var rect = new RectF(0, 0, canvas.Width, canvas.Height))
                    {
                        clipPath.AddRoundRect(rect, radius, radius, Path.Direction.Cw);
                        canvas.ClipPath(clipPath);
                        base.DispatchDraw(canvas);
                        canvas.RestoreToCount(saveCount);
                    }
                }
                else
                {
                    // With no radius, IsClippedToBounds clips children to the canvas rectangle;
                    // otherwise children draw without a clip.
                    if (element.IsClippedToBounds)
                    {
                        int saveCount = canvas.Save();

                        using (var clipPath = new Path())
                        using (var rect = new RectF(0, 0, canvas.Width, canvas.Height))
                        {
                            clipPath.AddRect(rect, Path.Direction.Cw);
                            canvas.ClipPath(clipPath);
                            base.DispatchDraw(canvas);
                            canvas.RestoreToCount(saveCount);
                        }
                    }
                    else
                        base.DispatchDraw(canvas);
                }
            }
            else
                base.DispatchDraw(canvas);
        }

        #endregion
        
        private void OnInitElement(ExtensionsContentView element)
        {
            this.Background = CreateBackgroundDrawable(element);
        }

        private void OnDestroyElement(ExtensionsContentView element)
        {
        }

        /// <summary>
        /// Builds a new rectangle drawable on each call. A border needs both a positive width and a
        /// color with nonzero alpha. Its width is scaled by density and then truncated, so
        /// BorderWidth 1.5 at density 2 gives 3 pixels, while 0.3 at density 2 gives 0.
        /// </summary>
        private GradientDrawable CreateBackgroundDrawable(ExtensionsContentView element)
        {
            var density = AndroidUtil.GetDeviceDensity(Context);

            var backgroundDrawable = new GradientDrawable();
            backgroundDrawable.SetShape(ShapeType.Rectangle);

            if (element.BorderWidth > 0)
            {
                if (element.BorderColor.A > 0)
                {
                    backgroundDrawable.SetStroke((int)(element.BorderWidth * density), element.BorderColor.ToAndroid());
                }
            }

            if (element.CornerRadius > 0)
            {
                backgroundDrawable.SetCornerRadius((float)(element.CornerRadius * density));
            }

            // With the gradient disabled, the element's BackgroundColor fills the shape; otherwise
            // the start and end colors are used instead.
            if (!element.IsGradientEnabled)
            {
                backgroundDrawable.SetColor(element.BackgroundColor.ToAndroid());
            }
            else
            {
                backgroundDrawable.SetColors(new int[] { element.GradientStartColor.ToAndroid(), element.GradientEndColor.ToAndroid() });

                // Only Vertical and Horizontal set an orientation; any other value leaves the
                // drawable's default.
                switch (element.GradientOrientation)
                {
                    case KoukoukouzaSakuttoStudy.Views.Extensions.GradientOrientation.Vertical:
                        backgroundDrawable.SetOrientation(GradientDrawable.Orientation.TopBottom);
                        break;
                    case KoukoukouzaSakuttoStudy.Views.Extensions.GradientOrientation.Horizontal:
                        backgroundDrawable.SetOrientation(GradientDrawable.Orientation.LeftRight);
                        break;
                }
            }
            return backgroundDrawable;
        }

        /// <summary>
        /// Lists the properties that change the background. A change to any other property,
        /// IsClippedToBounds included, does not rebuild it.
        /// </summary>
        private bool IsDrawablePropertyChanged(string propertyName)
        {
            return
                VisualElement.BackgroundColorProperty.PropertyName.Equals(propertyName) ||
                ExtensionsContentView.CornerRadiusProperty.PropertyName.Equals(propertyName) ||
                ExtensionsContentView.BorderColorProperty.PropertyName.Equals(propertyName) ||
                ExtensionsContentView.BorderWidthProperty.PropertyName.Equals(propertyName) ||
                ExtensionsContentView.IsGradientEnabledProperty.PropertyName.Equals(propertyName) ||
                ExtensionsContentView.GradientStartColorProperty.PropertyName.Equals(propertyName) ||
                ExtensionsContentView.GradientEndColorProperty.PropertyName.Equals(propertyName) ||
                ExtensionsContentView.GradientOrientationProperty.PropertyName.Equals(propertyName);
        }
    }
}

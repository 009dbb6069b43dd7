/*
 * Renders the app's extended single-line entry on Android with vertical text alignment, a flat
 * background in the element's color, and switches for autofill and for copy and paste. Setup runs
 * for each new element; afterwards only alignment, autofill and copy-and-paste changes are
 * re-applied from property events. Copy and paste is blocked in two ways: long-clicks are turned
 * off on the control, and CustomCallback strips clipboard and autofill items from the selection
 * and insertion menus. The callback reads the element's flags each time a menu is created. The
 * renderer also reports itself to the autofill framework as invisible.
 */
using Android.Content;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using KoukoukouzaSakuttoStudy.Droid.Common.Utils;
using KoukoukouzaSakuttoStudy.Views.Extensions;
using Java.Lang;
using System.ComponentModel;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Exception = System.Exception;
using TextAlignment = Xamarin.Forms.TextAlignment;

[assembly: Xamarin.Forms.ExportRenderer(typeof(KoukoukouzaSakuttoStudy.Views.Extensions.ExEntry), typeof(KoukoukouzaSakuttoStudy.Droid.Views.Extensions.ExEntryRenderer))]

namespace KoukoukouzaSakuttoStudy.Droid.Views.Extensions
{
    public class ExEntryRenderer : EntryRenderer
    {
        public ExEntryRenderer(Context context) : base(context) { }

        protected override void OnElementChanged(ElementChangedEventArgs<Entry> e)
        {
            base.OnElementChanged(e);

            // Set up on each new element; later changes arrive through property events.
            if (Control != null)
            {
                if(e.NewElement is ExEntry element)
                {
                    UpdateVerticalTextAlignment(element);
                    UpdateBackground(element);
                    UpdateAllowAutoFill(element);
                    UpdateAllowCopyAndPaste(element);

                    // Each callback holds the element itself, not copies of its flags, so a flag
                    // changed later takes effect the next time a menu opens.
                    Control.CustomSelectionActionModeCallback = new CustomCallback(element);

                    // The insertion menu is filtered only when AndroidUtil.HigherThanMarshmallow
                    // holds; otherwise only the selection menu gets the callback.
                    if(AndroidUtil.HigherThanMarshmallow())
                    {
                        Control.CustomInsertionActionModeCallback = new CustomCallback(element);
                    }
                }
            }
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            if (Control != null)
            {
                if(Element is ExEntry element)
                {
                    // Only one branch runs per event, because each event names a single property;
                    // other properties get only the base handling.
                    if (ExEntry.VerticalTextAlignmentProperty.PropertyName.Equals(e.PropertyName))
                    {
                        UpdateVerticalTextAlignment(element);
                    }
                    else if (ExEntry.AllowAutoFillProperty.PropertyName.Equals(e.PropertyName))
                    {
                        UpdateAllowAutoFill(element);
                    }
                    else if(ExEntry.AllowCopyAndPasteProperty.PropertyName.Equals(e.PropertyName))
                    {
                        UpdateAllowCopyAndPaste(element);
                    }
                }
            }
        }

        public override void DispatchProvideAutofillStructure(ViewStructure structure, [GeneratedEnum] AutofillFlags flags)
        {
            // The flags the caller passed are replaced with none, and the structure is marked
            // invisible before the base fills it in, so the autofill framework receives this view
            // as not visible.
            flags = 0;

            structure.SetVisibility(ViewStates.Invisible);
            base.DispatchProvideAutofillStructure(structure, flags);
        }

        private void UpdateVerticalTextAlignment(ExEntry element)
        {
            // Assigning Gravity replaces the control's whole gravity value, including any
            // horizontal bits.
            switch(element.VerticalTextAlignment)
            {
                case TextAlignment.Start:
                    Control.Gravity = GravityFlags.Top;
                    break;

                case TextAlignment.Center:
                    Control.Gravity = GravityFlags.CenterVertical;
                    break;

                case TextAlignment.End:
                    Control.Gravity = GravityFlags.Bottom;
                    break;
            }
        }

        private void UpdateBackground(VisualElement element)
        {
            using(var gradientDrawable = new GradientDrawable())
            {
                gradientDrawable.SetShape(ShapeType.Rectangle);
                gradientDrawable.SetColor(element.BackgroundColor.ToAndroid());

                Control.SetBackgroundColor(global::Android.Graphics.Color.Transparent);
                Control.Background = gradientDrawable;
            }
        }

        protected void UpdateAllowAutoFill(ExEntry element)
        {
            // The setting is made on the renderer view, not on the inner control, and only when
            // AndroidUtil.HigherThanOreo holds. Otherwise AllowAutoFill acts here only through the
            // menu filtering in CustomCallback.
            if(AndroidUtil.HigherThanOreo())
            {
                ImportantForAutofill = element.AllowAutoFill ? ImportantForAutofill.Auto : ImportantForAutofill.No;
            }
        }

        protected void UpdateAllowCopyAndPaste(ExEntry element)
        {
            // With long-click off, a long press no longer opens the selection menu on the control.
            Control.LongClickable = element.AllowCopyAndPaste;
        }
    }

    /// <summary>
    /// Action-mode callback used for both the entry's selection menu and its insertion menu; it
    /// changes the menu only when the menu is created.
    /// </summary>
    internal class CustomCallback : Java.Lang.Object, ActionMode.ICallback
    {
        ExEntry ParentElement;

        public CustomCallback(ExEntry parentElement)
        {
            ParentElement = parentElement;
        }

        public bool OnActionItemClicked(ActionMode mode, IMenuItem item)
        {
            // Returning false leaves every menu click to the text view's standard handling.
            return false;
        }

        public bool OnCreateActionMode(ActionMode mode, IMenu menu)
        {
            if(menu != null)
            {
                // Without an element there are no flags to check, so the menu is shown unchanged.
                if(ParentElement == null)
                {
                    return true;
                }

                if (!ParentElement.AllowCopyAndPaste)
                {
                    // Remove clipboard-related menu items when copy and paste is not allowed
                    menu.RemoveItem(global::Android.Resource.Id.Cut);
                    menu.RemoveItem(global::Android.Resource.Id.Copy);
                    menu.RemoveItem(global::Android.Resource.Id.Paste);
                    menu.RemoveItem(global::Android.Resource.Id.PasteAsPlainText);
                }

                if(!ParentElement.AllowAutoFill)
                {
                    // Remove menu items for auto fill functions when ExEntry is not operable
                    menu.RemoveItem(global::Android.Resource.Id.Autofill);
                }
            }

            // Returning false aborts the action mode, so no empty menu appears when every item has
            // been removed.
            return menu.HasVisibleItems;
        }

        public void OnDestroyActionMode(ActionMode mode)
        {
        }

        public bool OnPrepareActionMode(ActionMode mode, IMenu menu)
        {
            // False tells the framework that the menu was not changed while it was being prepared.
            return false;
        }
    }
}

/*
 * Renders ExTabbedPage on Android with its tab bar at the bottom and recolored icons, and lets the
 * page turn page-change animations on or off. Every layout pass first runs
 * InvertLayoutThroughScale, which mirrors the container vertically, mirrors the tab bar and pager
 * back, styles the tab bar and recolors icons by selection. The first pass that finds a tab bar
 * also hooks TabSelected and sets initialDisplayFlg, so the hook and the first-tab coloring happen
 * once. SetTabIconImageSource gives each tab a custom view, and the page's
 * SetAnimationAbleDelegate, wired in OnElementChanged and unwired in Dispose, writes a private
 * base-class field through reflection.
 */
using System.Reflection;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using KoukoukouzaSakuttoStudy.Droid.Common.Utils;
using AndroidX.ViewPager.Widget;
using Google.Android.Material.Tabs;
using KoukoukouzaSakuttoStudy.Views.Extensions;
using Xamarin.Forms.Platform.Android;
using Xamarin.Forms.Platform.Android.AppCompat;
[assembly: Xamarin.Forms.ExportRenderer(typeof(KoukoukouzaSakuttoStudy.Views.Extensions.ExTabbedPage), typeof(KoukoukouzaSakuttoStudy.Droid.Views.Extensions.ExTabbedPageRenderer))]

namespace KoukoukouzaSakuttoStudy.Droid.Views.Extensions
{
    public class ExTabbedPageRenderer : Xamarin.Forms.Platform.Android.AppCompat.TabbedPageRenderer
    {
        public ExTabbedPageRenderer(Context context) : base(context)
        {
        }

        /// <summary>
        /// Name of the private instance field in the base TabbedPageRenderer that SetAnimationAble
        /// reads and writes; if the base class has no such field, the lookup returns null and
        /// toggling does nothing.
        /// </summary>
        private const string USE_ANIMATIONS_FIELD_NAME = "_useAnimations";

        /// <summary>
        /// False until the first OnLayout that finds a tab bar; while false,
        /// InvertLayoutThroughScale attaches the TabSelected handler, so it is attached once rather
        /// than on every layout.
        /// </summary>
        private bool initialDisplayFlg;

        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.TabbedPage> e)
        {
            base.OnElementChanged(e);
            // The delegate moves from the old page to the new one, so a replaced page no longer
            // reaches this renderer.
            if (e.OldElement is KoukoukouzaSakuttoStudy.Views.Extensions.ExTabbedPage oldTabbedPage)
            {
                oldTabbedPage.SetAnimationAbleDelegate -= SetAnimationAble;
            }
            if (this.Element is KoukoukouzaSakuttoStudy.Views.Extensions.ExTabbedPage exTabbedPage )
            {
                exTabbedPage.SetAnimationAbleDelegate += SetAnimationAble;
            }
        }


        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
            // Runs on every layout, before the base lays out children, so the mirror transforms
            // and tab styling are in place on each pass; it returns null when no TabLayout child
            // exists.
            TabLayout tabLayout = InvertLayoutThroughScale();

            //最初のレイアウト時のみ、タブアイコン色を書き換え（書き換えが効かないため最初のタブのみ色変更）
            if (!initialDisplayFlg && tabLayout != null)
            {
                tabLayout.GetTabAt(0)?.Icon?.SetColorFilter(AndroidUtil.ColorFromHex("#005bac"), PorterDuff.Mode.SrcIn);
                // Tabs from index 1 up get the unselected color; with three tabs, indexes 1 and 2
                // change while index 0 keeps the selected color.
                for (var i = 1; i < tabLayout.TabCount; i++)
                {
                    tabLayout.GetTabAt(i)?.Icon?.SetColorFilter(AndroidUtil.ColorFromHex("#acacac"), PorterDuff.Mode.SrcIn);
                }
                initialDisplayFlg = true;
            }

            base.OnLayout(changed, l, t, r, b);
        }

        protected override void SetTabIconImageSource(TabLayout.Tab tab, Drawable icon)
        {
            base.SetTabIconImageSource(tab, icon);

            // The custom layout replaces the default tab view, and its image view takes the tab's
            // icon drawable, set by the base call just before, as its background.
            tab.SetCustomView(Resource.Layout.layout_tabbedpage_tabviewitem_template);
            tab.CustomView.FindViewById<Android.Widget.ImageView>(Resource.Id.tabviewitem_icon_image).SetBackground(tab.Icon);
        }

        /// <summary>
        /// タブアイコンの色を変える処理
        /// </summary>
        /// <param name="tabLayout"></param>
        private void ChangeIconColor(TabLayout tabLayout)
        {
            if (tabLayout == null)
                return;

            // Tabs are matched to the selection by index; a tab without an icon is skipped and
            // keeps whatever filter it had.
            var selectedTabPosition = tabLayout.SelectedTabPosition;

            for (var i = 0; i < tabLayout.TabCount; i++)
            {
                if (tabLayout.GetTabAt(i)?.Icon == null)
                    continue;

                //選択中は青、それ以外は灰色
                if (i == selectedTabPosition)
                {
                    tabLayout.GetTabAt(i).Icon.SetColorFilter(AndroidUtil.ColorFromHex("#005bac"), Android.Graphics.PorterDuff.Mode.SrcIn);
                }
                else
                {
                    tabLayout.GetTabAt(i).Icon.SetColorFilter(AndroidUtil.ColorFromHex("#acacac"), Android.Graphics.PorterDuff.Mode.SrcIn);
                }
            }
        }

        /// <summary>
        /// タブを下部に表示するための処理
        /// </summary>
        /// <returns></returns>
        private TabLayout InvertLayoutThroughScale()
        {
            // Mirroring the whole container moves the tab bar, laid out above the pager, to the
            // bottom of the screen; the tab bar and pager are mirrored again below so their own
            // content is upright.
            ViewGroup.ScaleY = -1;
            TabLayout tabbed = null;
            ViewPager viewPager = null;
            for (var i = 0; i < ChildCount; i++)
            {
                var child = GetChildAt(i);
                if (child is TabLayout)
                {
                    tabbed = (TabLayout)child;

                    //タブ選択時のイベントを登録(最初のレイアウト時のみ)
                    if (!initialDisplayFlg)
                    {
                        // Registered only while initialDisplayFlg is false, so one handler
                        // recolors the icons on each selection.
                        tabbed.TabSelected += (sender, args) => { ChangeIconColor(tabbed); };
                    }
                }
                else if (child is ViewPager)
                {
                    viewPager = (ViewPager)child;
                }
            }

            if (viewPager != null)
            {
                // The negative top padding equals the tab bar's measured height, shifting the
                // pager's content by that amount.
                viewPager.SetPadding(0, -tabbed.MeasuredHeight, 0, 0);
            }

            if (tabbed != null)
            {
                // A second -1 scale cancels the container's mirror for these two children.
                tabbed.ScaleY = viewPager.ScaleY = -1;

                tabbed.SetBackgroundColor(AndroidUtil.ColorFromHex("#fcfcfc"));
                // A fully transparent color hides the selected-tab indicator.
                tabbed.SetSelectedTabIndicatorColor(Android.Graphics.Color.Argb(0, 0, 0, 0));
                // The first argument is the normal text color and the second the selected one, the
                // same pair used for the icons.
                tabbed.SetTabTextColors((int)(AndroidUtil.ColorFromHex("#acacac")), (int)AndroidUtil.ColorFromHex("#005bac"));

                // Layout parameter heights are in pixels; this is reapplied on every layout pass,
                // overriding the height the base renderer set.
                tabbed.LayoutParameters.Height = 44;

                ChangeIconColor(tabbed);

                return tabbed;
            }

            return null;
        }

        protected override void Dispose(bool disposing)
        {
            // Unsubscribes only when disposing, undoing the subscription made in OnElementChanged.
            if (disposing && this.Element is KoukoukouzaSakuttoStudy.Views.Extensions.ExTabbedPage exTabbedPage)
            {
                exTabbedPage.SetAnimationAbleDelegate -= SetAnimationAble;
            }
            base.Dispose(disposing);
        }

        private void SetAnimationAble(bool animationAble)
        {
            FieldInfo fieldAnimation = typeof(Xamarin.Forms.Platform.Android.AppCompat.TabbedPageRenderer).GetTypeInfo().GetField(USE_ANIMATIONS_FIELD_NAME, BindingFlags.Instance | BindingFlags.NonPublic);
            // The field is written only when its current value differs from the requested one; the
            // cast assumes the field holds a bool.
            if (fieldAnimation != null && (bool)fieldAnimation.GetValue(this) != animationAble)
            {
                fieldAnimation.SetValue(this, animationAble);
            }
        }
      
    }
}

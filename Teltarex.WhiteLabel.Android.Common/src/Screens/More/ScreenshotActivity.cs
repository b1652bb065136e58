/*
 * Lets the user allow or block screenshots of the app through a switch row. CreateView builds the
 * navigation bar and a weighted list of HTML text and switch rows bound to Sections. It also binds
 * ScreenshotsEnabled on the activity itself, so the value from ScreenshotViewModel reaches the
 * window's secure flag.
 */
using Android.App;
using Android.Content.PM;
using Android.Runtime;
using Android.Views;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using Teltarex.WhiteLabel.Android.Base;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Core.ViewModels.More;
using Android.Widget;
using MvvmCross.Binding.BindingContext;
using Teltarex.WhiteLabel.Android.Base.UI.ViewHolders;
using Zaldenia.Android.UI;
using Zaldenia.Android.Base.Mvx.Extensions;
using BaseResources = Teltarex.WhiteLabel.Android.Base.Common.Resources;
using CoreColors = Teltarex.WhiteLabel.Core.UI.Colors;
using Zaldenia.Core.BL.List;
using Zaldenia.Core.BL.Sections;
using Teltarex.WhiteLabel.Android.Common.UI.ViewHolders;
using Teltarex.WhiteLabel.Core.BL.Sections;

namespace Teltarex.WhiteLabel.Android.Common.Screens.More
{
    [MvxActivityPresentation]
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class ScreenshotActivity : AppActivity<ScreenshotViewModel>
    {
        private AppNavigationBar _topBar;

        /// <summary>
        /// Write-only binding target. False sets FLAG_SECURE on this window, which blocks
        /// screenshots and screen recording of it. True clears the flag.
        /// </summary>
        public bool ScreenshotsEnabled
        {
            set
            {
                if (!value)
                {
                    // Passing Secure as both the flags and the mask changes only that bit and
                    // leaves the window's other flags as they were.
                    Window.SetFlags(WindowManagerFlags.Secure, WindowManagerFlags.Secure);
                }
                else
                {
                    // ClearFlags removes only the Secure bit.
                    Window.ClearFlags(WindowManagerFlags.Secure);
                }
            }
        }

        private AppBaseRecyclerView _list;

        /// <summary>
        /// Navigation bar and the explanation with the screenshots switch; the switch state is applied to the window.
        /// </summary>
        protected override void CreateView()
        {
            View.Orientation = global::Android.Widget.Orientation.Vertical;
            View.SetBackgroundColor(CoreColors.White.ToColor());

            _topBar = ViewBuilder.CreateView<AppNavigationBar>(this, ViewBuilder.Match, BaseResources.Dimensions.NavigationBarHeight);
            _topBar.SetBackgroundColor(CoreColors.Background.ToColor());
            View.AddView(_topBar);

            // Height 0 with weight 1 lets the list fill the height under the navigation bar.
            _list = ViewBuilder.CreateView<AppBaseRecyclerView>(this, ViewBuilder.Match, 0);
            _list.SetBackgroundColor(CoreColors.White.ToColor());
            _list.AddSelector(typeof(HtmlItemView), typeof(HtmlListItem));
            // SwitchSectionItem rows render as SwitchSectionItemItem views, and the HTML rows hold
            // the explanation text.
            _list.AddSelector(typeof(SwitchSectionItemItem), typeof(SwitchSectionItem));
            _list.BindingContext = BindingContext;
            View.AddView(_list);
            _list.SetWeight(1);

            var set = this.CreateBindingSet<ScreenshotActivity, ScreenshotViewModel>();
            set.Bind(_topBar).For(v => v.Title).To(vm => vm.Title);
            set.Bind(_list).For(v => v.ItemsSource).To(vm => vm.Sections);
            // The property belongs to the activity rather than a child view, so it is bound by
            // name. Apply sets the window flag from the view model's value at once.
            set.Bind(this).For(nameof(ScreenshotsEnabled)).To(vm => vm.ScreenshotsEnabled);
            set.Apply();
        }
    }
}

/*
 * Shows the app settings menu. CreateView builds the navigation bar and a weighted list with
 * selectors for HTML rows, menu rows and skeleton menu rows. It then binds the title, Items and
 * the tap command to AppSettingsViewModel in one set.
 */
using Android.App;
using Android.Content.PM;
using Android.Widget;

using Teltarex.WhiteLabel.Android.Base;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Core.ViewModels.More;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Android.Views;
using Zaldenia.Android.UI;
using Zaldenia.Android.Utils;
using Zaldenia.Android.Base.Mvx.Extensions;

using MvvmCross.Binding.Extensions;
using MvvmCross.Binding.BindingContext;
using Teltarex.WhiteLabel.Android.Base.UI.ViewHolders;
using BaseResources = Teltarex.WhiteLabel.Android.Base.Common.Resources;
using CoreColors = Teltarex.WhiteLabel.Core.UI.Colors;
using Zaldenia.Core.BL.List;

namespace Teltarex.WhiteLabel.Android.Common.Screens.More
{
    /// <summary>
    /// Portrait activity for AppSettingsViewModel.
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class SettingsActivity : AppActivity<AppSettingsViewModel>
    {
        private AppNavigationBar _topBar;
        private AppBaseRecyclerView _list;

        /// <summary>
        /// Navigation bar and the settings menu (skeleton rows while loading).
        /// </summary>
        protected override void CreateView()
        {
            View.Orientation = global::Android.Widget.Orientation.Vertical;
            View.SetBackgroundColor(CoreColors.White.ToColor());

            _topBar = ViewBuilder.CreateView<AppNavigationBar>(this, ViewBuilder.Match, BaseResources.Dimensions.NavigationBarHeight);
            _topBar.SetBackgroundColor(CoreColors.Background.ToColor());
            View.AddView(_topBar);

            // Height 0 with weight 1 makes the list take the height left under the navigation bar.
            _list = ViewBuilder.CreateView<AppBaseRecyclerView>(this, ViewBuilder.Match, 0);
            _list.SetBackgroundColor(CoreColors.White.ToColor());
            _list.AddSelector(typeof(HtmlItemView), typeof(HtmlListItem));
            _list.AddSelector(typeof(MenuItemView), typeof(MenuItem));
            // Skeleton rows stand in for menu rows while the items load, so Items may hold either
            // kind.
            _list.AddSelector(typeof(SkeletonMenuItemItem), typeof(SkeletonMenuItem));
            _list.BindingContext = BindingContext;
            View.AddView(_list);
            _list.SetWeight(1);

            var set = this.CreateBindingSet<SettingsActivity, AppSettingsViewModel>();
            set.Bind(_topBar).For(v => v.Title).To(vm => vm.Title);
            // Items drives every row, and the selectors above choose each row's view by item type.
            set.Bind(_list).For(v => v.ItemsSource).To(vm => vm.Items);
            // A tapped row is passed to C_ItemTapped on the view model.
            set.Bind(_list).For(v => v.ItemClick).To(vm => vm.C_ItemTapped);
            // Apply comes last, after every binding is declared.
            set.Apply();
        }
    }
}

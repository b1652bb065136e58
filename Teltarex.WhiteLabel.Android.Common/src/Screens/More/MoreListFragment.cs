/*
 * Builds the tab page that lists menu entries: a vertical stack with a navigation bar titled from
 * the view model and a list that fills the rest of the height. CreateView constructs the views and
 * wires the list's click command, then Bind ties the list's items to the view model's Items, so
 * Bind relies on _list already having been created.
 */
using Android.Runtime;
using Android.Widget;

using MvvmCross.Platforms.Android.Presenters.Attributes;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Binding.Extensions;

using Teltarex.WhiteLabel.Core.ViewModels.More;

using Zaldenia.Android.Base.Mvx.Extensions;
using Teltarex.WhiteLabel.Android.Base.Common;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Android.Base.Screens.Base;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using System;
using Zaldenia.Android.UI;
using Zaldenia.Android.Utils;
namespace Teltarex.WhiteLabel.Android.Common.Screens.More
{
    [MvxTabLayoutPresentation]
    [Register("MoreListFragment")]
    public class MoreListFragment : BaseTabFragment<MoreViewModel>
    {
        private LinearLayout _view;
        private AppNavigationBar _navigationBar;
        private AppBaseRecyclerView _list;

        protected override void CreateView()
        {
            _view = ViewBuilder.CreateView<LinearLayout>(Context);
            _view.SetBackgroundColor(Teltarex.WhiteLabel.Core.UI.Colors.Background.ToColor());
            _view.Orientation = global::Android.Widget.Orientation.Vertical;

            // Pads the top by the status bar height so the navigation bar starts below the status
            // bar instead of under it.
            _view.SetPaddingTop(ScreenUtils.GetStatusBarHeight());

            _navigationBar = ViewBuilder.CreateView<AppNavigationBar>(Context, ViewBuilder.Match, Teltarex.WhiteLabel.Android.Base.Common.Resources.Dimensions.NavigationBarHeight);
            // The title is read once here, not bound, so later changes to ViewModel.Title do not
            // reach the bar.
            _navigationBar.Title = ViewModel.Title;

            _view.AddView(_navigationBar);

            _list = ViewBuilder.CreateView<AppBaseRecyclerView>(Context, ViewBuilder.Match);
            _list.SetBackgroundColor(Teltarex.WhiteLabel.Core.UI.Colors.White.ToColor());
            // Each selector pairs a view holder type with the item type it draws; a row whose type
            // matches none of these three has no view holder registered here.
            _list.AddSelector(typeof(Teltarex.WhiteLabel.Android.Base.UI.ViewHolders.SkeletonMenuItemItem), typeof(Teltarex.WhiteLabel.Core.BL.Helpers.SkeletonMenuItem));
            _list.AddSelector(typeof(Teltarex.WhiteLabel.Android.Base.UI.ViewHolders.MenuItemView), typeof(Teltarex.WhiteLabel.Core.BL.Helpers.MenuItem));
            _list.AddSelector(typeof(Teltarex.WhiteLabel.Android.Common.UI.ViewHolders.ListItems.CommandHelperItem), typeof(Teltarex.WhiteLabel.Core.BL.Helpers.CommandHelper));
            _list.BindingContext = BindingContext;

            // Assigned once rather than bound, so the list keeps this command instance even if the
            // view model later replaces C_ItemTapped.
            _list.ItemClick = ViewModel.C_ItemTapped;

            _view.AddView(_list);
            // Weight 1 lets the list take the height left under the navigation bar.
            _list.SetWeight(1);

            View.AddView(_view);
        }

        protected override string TabLayoutResourceId => Constants.MAINACTIVITY_TABS;
        protected override string ViewPagerResourceId => Constants.MAINACTIVITY_PAGER;
        protected override Type ActivityHostViewModelType => typeof(Teltarex.WhiteLabel.Core.ViewModels.Common.MainViewModel);

        protected override bool IsMainError => true;

        protected override void Bind()
        {
            var bindingSet = this.CreateBindingSet<MoreListFragment, MoreViewModel>();
            bindingSet.Bind(_list).For(x => x.ItemsSource).To(x => x.Items);
            bindingSet.Apply();
        }
    }
}

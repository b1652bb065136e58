/*
 * Builds a vertical screen with a navigation bar, a header area and a weighted recycler list, then
 * binds them to the view model's title, loading flag, name, amount and items. The IsLoading setter
 * swaps the skeleton header and the real header. List taps go to ClickCommand, which first runs
 * the view model's C_ItemTapped. For a care cost line it then finds the tapped item's index in the
 * view model's Items and smooth-scrolls the list to that position.
 */
using System.Collections.ObjectModel;

using Teltarex.WhiteLabel.Android.Base;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Android.Base.UI.Elements.Skeleton;
using Teltarex.WhiteLabel.Core.BL.Helpers.Costs;
using Teltarex.WhiteLabel.Core.ViewModels;
using Teltarex.WhiteLabel.Core.ViewModels.Costs;

using Android.App;
using Android.Content.PM;
using Android.Widget;

using AndroidX.RecyclerView.Widget;

using Zaldenia.Core.Commands;
using Zaldenia.Core.BL.Contracts;

using Android.Views;

using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.UI;
using MvvmCross.Binding.BindingContext;
using BaseResources = Teltarex.WhiteLabel.Android.Base.Common.Resources;
using CoreColors = Teltarex.WhiteLabel.Core.UI.Colors;
using Teltarex.WhiteLabel.Android.Base.UI.ViewHolders.CareCost;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Zaldenia.Core.BL.List;
using Teltarex.WhiteLabel.Android.Base.UI.ViewHolders;
using Teltarex.WhiteLabel.Core.BL.Api.Costs;

namespace Teltarex.WhiteLabel.Android.CareCosts.Screens
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class DetailActivity : AppActivity<DetailViewModel>
    {
        // ************************************ private fields

        private AppNavigationBar _topBar;

        /// <summary>
        /// Visible only while IsLoading is true.
        /// </summary>
        private SkeletonHeader _skeletonHeader;
        private LinearLayout _header;

        private AppBaseRecyclerView _list;

        /// <summary>
        /// Created once and reused for every scroll, so DoClickCommand sets its TargetPosition
        /// before each start.
        /// </summary>
        private Base.UI.SmoothScroller _scroller;

        private TextView _name;
        private TextView _amount;

        /// <summary>
        /// Navigation bar; a header with the care provider's name and the total amount (a skeleton while
        /// loading); then the care cost lines. Tapping a filter badge in the list also scrolls to its section.
        /// </summary>
        protected override void CreateView()
        {
            View.Orientation = global::Android.Widget.Orientation.Vertical;
            View.SetBackgroundColor(CoreColors.White.ToColor());

            _topBar = ViewBuilder.CreateView<AppNavigationBar>(this, ViewBuilder.Match, BaseResources.Dimensions.NavigationBarHeight);
            _topBar.SetBackgroundColor(CoreColors.Background.ToColor());
            View.AddView(_topBar);

            var headerContainer = ViewBuilder.CreateView<LinearLayout>(this, ViewBuilder.Match, ViewBuilder.Wrap);
            headerContainer.Orientation = global::Android.Widget.Orientation.Vertical;
            headerContainer.SetBackgroundColor(CoreColors.Background.ToColor());
            // Both headers sit in this one padded container, so swapping them keeps the same slot
            // and background.
            headerContainer.SetPadding(BaseResources.Dimensions.Padding);
            View.AddView(headerContainer);

            _skeletonHeader = ViewBuilder.CreateView<SkeletonHeader>(this, ViewBuilder.Match, ViewBuilder.Wrap);
            // Starts hidden, and the IsLoading binding settles which header shows once the binding
            // set is applied.
            _skeletonHeader.Visibility = ViewStates.Gone;
            headerContainer.AddView(_skeletonHeader);

            _header = ViewBuilder.CreateView<LinearLayout>(this, ViewBuilder.Match, ViewBuilder.Wrap);
            _header.Orientation = global::Android.Widget.Orientation.Horizontal;
            _header.SetGravity(GravityFlags.CenterVertical);
            headerContainer.AddView(_header);

            // Width 0 with weight 1 gives the name all the width the amount leaves, so the amount
            // stays at the right edge.
            _name = ViewBuilder.CreateView<TextView>(this, 0, ViewBuilder.Wrap);
            _name.SetFont(BaseResources.Fonts.Bold);
            _name.SetSize(BaseResources.Dimensions.ValueSize);
            _name.SetTextColor(CoreColors.Text.ToColor());
            _header.AddView(_name);
            _name.SetWeight(1);

            _amount = ViewBuilder.CreateView<TextView>(this, ViewBuilder.Wrap, ViewBuilder.Wrap);
            _amount.SetFont(BaseResources.Fonts.Bold);
            _amount.SetSize(BaseResources.Dimensions.ValueSize);
            _amount.SetTextColor(CoreColors.TotalPriceText.ToColor());
            _header.AddView(_amount);

            // Height 0 with weight 1 makes the list fill the space below the header.
            _list = ViewBuilder.CreateView<AppBaseRecyclerView>(this, ViewBuilder.Match, 0);
            _list.SetBackgroundColor(CoreColors.White.ToColor());
            // Each AddSelector pairs a cell type with the item type it renders.
            _list.AddSelector(typeof(CareCostLineHelperItem), typeof(CareCostLineHelper));
            _list.AddSelector(typeof(CareActivityItem), typeof(CareActivity));
            _list.AddSelector(typeof(CareCostCompensationHeaderItem), typeof(CareCostCompensationHeader));
            _list.AddSelector(typeof(CareCostCompensationHelperItem), typeof(CareCostCompensationHelper));
            _list.AddSelector(typeof(CareCostCompensationSubHelperItem), typeof(CareCostCompensationSubHelper));
            _list.AddSelector(typeof(CompensationInformationItem), typeof(CompensationInformation));
            _list.AddSelector(typeof(OwnRiskHelperItem), typeof(OwnRiskHelper));
            _list.AddSelector(typeof(DateListHeaderItem), typeof(DateListItem));
            _list.AddSelector(typeof(SkeletonCareCostDetailItem), typeof(SkeletonCareCostDetail));
            _list.AddSelector(typeof(HtmlItemView), typeof(HtmlListItem));
            _list.AddSelector(typeof(BaseListItemItem), typeof(BaseListItem));
            // BaseListItemItem is registered for both BaseListItem and CareCostDescription, so
            // both are drawn with the same cell.
            _list.AddSelector(typeof(BaseListItemItem), typeof(CareCostDescription));
            // The list shares the activity's binding context, so its cells can bind their items.
            _list.BindingContext = BindingContext;
            View.AddView(_list);
            _list.SetWeight(1);

            _scroller = new Base.UI.SmoothScroller(this);
            // ClickCommand is set in code rather than bound, so every tap goes through
            // DoClickCommand and can scroll after the view model has handled it.
            ClickCommand = new Teltarex.WhiteLabel.Core.Commands.Command(DoClickCommand);
            _list.ItemClick = ClickCommand;

            var set = this.CreateBindingSet<DetailActivity, DetailViewModel>();
            set.Bind(_topBar).For(v => v.Title).To(vm => vm.Title);
            set.Bind(this).For(nameof(IsLoading)).To(vm => vm.IsLoading);
            set.Bind(_name).For(v => v.Text).To(vm => vm.Name);
            set.Bind(_amount).For(v => v.Text).To(vm => vm.Amount);
            // Items is bound without a converter, so DoClickCommand treats an item's index in
            // Items as its position in the list.
            set.Bind(_list).For(v => v.ItemsSource).To(vm => vm.Items);
            set.Apply();
        }

        // ************************************ public properties

        public ZaldeniaCommand ClickCommand { get; private set; }

        // ************************************ to be bound properties

        public bool IsLoading
        {
            set
            {
                // The skeleton header and the real header are shown mutually exclusive, so exactly
                // one is visible at a time.
                _skeletonHeader.Visibility = (value) ? ViewStates.Visible : ViewStates.Gone;
                _header.Visibility = (value) ? ViewStates.Gone : ViewStates.Visible;
            }
        }

        // ************************************ private methods

        private void DoClickCommand(object obj)
        {
            // The view model handles the tap first; scrolling only happens afterwards.
            ViewModel.C_ItemTapped.Execute(obj);

            // when clicking a filter badge, scroll to its related section

            var listItem = obj as IListItem;
            // Only items whose exact type is CareCostLineHelper, or null, go on to scroll; any
            // other list item returns here.
            if (listItem != null &&
                listItem.GetType() != typeof(CareCostLineHelper))
            {
                return;
            }

            // Without items there is no position to find.
            if (((ListViewModel<IListItem>)ViewModel).Items == null)
            {
                return;
            }

            // The casts assume the view model is a ListViewModel<IListItem> whose Items is a
            // Collection. IndexOf returns -1 when the item is absent, and then no scroll happens.
            var targetPosition = ((Collection<IListItem>)((ListViewModel<IListItem>)ViewModel).Items).IndexOf(listItem);
            if (targetPosition < 0)
            {
                return;
            }
            // For example, a tapped line at index 5 of Items sets TargetPosition to 5. Nothing
            // scrolls if the list has no LinearLayoutManager, because the null-conditional call is
            // skipped.
            _scroller.TargetPosition = targetPosition;
            (_list?.GetLayoutManager() as LinearLayoutManager)?.StartSmoothScroll(_scroller);
        }
    }
}

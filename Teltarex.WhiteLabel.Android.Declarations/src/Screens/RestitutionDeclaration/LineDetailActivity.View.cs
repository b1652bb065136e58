/*
 * Builds and binds the screen for one restitution declaration line. CreateView stacks a navigation
 * bar, a header area and a list of care cost items. The header area holds either a skeleton or the
 * name-and-amount row, and the IsLoading setter switches between the two. Bind connects the title,
 * the loading state, the name, the amount and the items. Row taps are not bound to the view model:
 * CreateView gives the list a command that calls DoClickCommand on the activity, and it creates a
 * SmoothScroller for this activity.
 */
using Android.Views;
using Android.Widget;
using MvvmCross.Binding.BindingContext;
using Teltarex.WhiteLabel.Android.Base.UI;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Android.Base.UI.Elements.Skeleton;
using Teltarex.WhiteLabel.Android.Base.UI.ViewHolders;
using Teltarex.WhiteLabel.Android.Base.UI.ViewHolders.CareCost;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.BL.Helpers.Costs;
using Teltarex.WhiteLabel.Core.BL.Api.Costs;
using Teltarex.WhiteLabel.Core.ViewModels.RestitutionDeclaration;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.UI;
using Zaldenia.Android.Utils;
using Zaldenia.Core.BL.List;
using BaseResources = Teltarex.WhiteLabel.Android.Base.Common.Resources;
using CoreColors = Teltarex.WhiteLabel.Core.UI.Colors;

namespace Teltarex.WhiteLabel.Android.Declarations.Screens.RestitutionDeclaration
{
    public partial class LineDetailActivity
    {
        private AppNavigationBar _topBar;
        private SkeletonHeader _skeletonHeader;
        private LinearLayout _header;

        /// <summary>
        /// Navigation bar, a header with the insured's name and the line's amount (a skeleton while
        /// loading), then the line's care activities and compensations; tapping a filter badge
        /// scrolls to its section.
        /// </summary>
        protected override void CreateView()
        {
            View.SetPaddingTop(ScreenUtils.GetStatusBarHeight());
            View.SetBackgroundColor(CoreColors.Background.ToColor());

            _topBar = ViewBuilder.CreateView<AppNavigationBar>(this, ViewBuilder.Match, BaseResources.Dimensions.NavigationBarHeight);
            // Set directly here and bound to Title again in Bind, so later changes still reach the
            // bar.
            _topBar.Title = ViewModel.Title;
            View.AddView(_topBar);

            var headerContainer = ViewBuilder.CreateView<LinearLayout>(this, ViewBuilder.Match, ViewBuilder.Wrap);
            headerContainer.Orientation = Orientation.Vertical;
            headerContainer.SetPadding(BaseResources.Dimensions.Padding);
            View.AddView(headerContainer);

            // Gone at first, so until IsLoading is first set, the real header is the one that
            // shows.
            _skeletonHeader = ViewBuilder.CreateView<SkeletonHeader>(this, ViewBuilder.Match, ViewBuilder.Wrap);
            _skeletonHeader.Visibility = ViewStates.Gone;
            headerContainer.AddView(_skeletonHeader);

            _header = ViewBuilder.CreateView<LinearLayout>(this, ViewBuilder.Match, ViewBuilder.Wrap);
            _header.Orientation = Orientation.Horizontal;
            _header.SetGravity(GravityFlags.CenterVertical);
            headerContainer.AddView(_header);

            // Width 0 with weight 1: the name takes the width the amount leaves, which keeps the
            // amount at the right edge.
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

            // Height 0 here; the weight of 1 set after AddView makes the list fill the height
            // under the header.
            _list = ViewBuilder.CreateView<AppBaseRecyclerView>(this, ViewBuilder.Match, 0);
            _list.SetBackgroundColor(CoreColors.White.ToColor());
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
            // CareCostDescription items reuse the plain title-and-value row, the same view that
            // draws BaseListItem.
            _list.AddSelector(typeof(BaseListItemItem), typeof(CareCostDescription));
            _list.BindingContext = BindingContext;
            View.AddView(_list);
            _list.SetWeight(1);

            _scroller = new SmoothScroller(this);
            // Created after the list exists, so the command can go straight onto the list. The
            // command is assigned rather than bound, so taps reach DoClickCommand on this activity
            // and not a view model command.
            ClickCommand = new Teltarex.WhiteLabel.Core.Commands.Command(DoClickCommand);
            _list.ItemClick = ClickCommand;
        }

        protected override void Bind()
        {
            base.Bind();

            var set = this.CreateBindingSet<LineDetailActivity, LineDetailViewModel>();
            set.Bind(_topBar).For(v => v.Title).To(x => x.Title);
            set.Bind(this).For(nameof(IsLoading)).To(x => x.IsLoading);
            set.Bind(_name).For(v => v.Text).To(x => x.Name);
            set.Bind(_amount).For(v => v.Text).To(x => x.Amount);
            set.Bind(_list).For(v => v.ItemsSource).To(x => x.Items);
            set.Apply();
        }

        /// <summary>
        /// The skeleton header and the real header show one at a time.
        /// </summary>
        public bool IsLoading
        {
            // Each value sets both views, so exactly one is visible after any update: true shows
            // the skeleton and hides the header, and false does the reverse.
            set
            {
                _skeletonHeader.Visibility = value ? ViewStates.Visible : ViewStates.Gone;
                _header.Visibility = value ? ViewStates.Gone : ViewStates.Visible;
            }
        }
    }
}

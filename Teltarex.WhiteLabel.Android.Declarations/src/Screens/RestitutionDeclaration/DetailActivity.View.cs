/*
 * Builds and binds the restitution declaration detail screen. CreateView stacks three parts: a
 * navigation bar; a padded header with a skeleton placeholder, hidden at first, and the status
 * text; and a list that fills the rest of the screen. The list's selectors pick a row view for
 * each item type the view model puts in Items. Bind then connects the title, the loading state,
 * the status, the items and row taps. All row taps go to C_ItemTapped.
 */
using Android.Views;
using Android.Widget;
using MvvmCross.Binding.BindingContext;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Android.Base.UI.Elements.Skeleton;
using Teltarex.WhiteLabel.Android.Base.UI.ViewHolders;
using Teltarex.WhiteLabel.Android.Base.UI.ViewHolders.CareCost;
using Teltarex.WhiteLabel.Android.CareCosts.UI.ViewHolders;
using Teltarex.WhiteLabel.Android.Declarations.UI.ViewHolders;
using Teltarex.WhiteLabel.Core.BL.Api;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.BL.Helpers.Costs;
using Teltarex.WhiteLabel.Core.ViewModels.RestitutionDeclaration;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.UI;
using Zaldenia.Android.Utils;
using Zaldenia.Core.BL.Contracts;
using Zaldenia.Core.BL.List;
using BaseResources = Teltarex.WhiteLabel.Android.Base.Common.Resources;
using CoreColors = Teltarex.WhiteLabel.Core.UI.Colors;

namespace Teltarex.WhiteLabel.Android.Declarations.Screens.RestitutionDeclaration
{
    public partial class DetailActivity
    {
        private AppNavigationBar _topBar;
        private AppBaseRecyclerView _list;

        /// <summary>
        /// Navigation bar, the status of the declaration (a skeleton header while loading), then
        /// the list of its details: who submitted it, when it was received, the insured with their
        /// lines, and the files.
        /// </summary>
        protected override void CreateView()
        {
            // Top padding equal to the status bar height keeps the navigation bar clear of the
            // status bar.
            View.SetPaddingTop(ScreenUtils.GetStatusBarHeight());
            View.SetBackgroundColor(CoreColors.Background.ToColor());

            _topBar = ViewBuilder.CreateView<AppNavigationBar>(this, ViewBuilder.Match, BaseResources.Dimensions.NavigationBarHeight);
            // Set directly from the view model here, and bound to Title again in Bind, which keeps
            // it current when the title changes later.
            _topBar.Title = ViewModel.Title;
            View.AddView(_topBar);

            var headerContainer = ViewBuilder.CreateView<LinearLayout>(this, ViewBuilder.Match, ViewBuilder.Wrap);
            headerContainer.Orientation = Orientation.Vertical;
            headerContainer.SetPadding(BaseResources.Dimensions.Padding);
            View.AddView(headerContainer);

            _skeletonHeader = ViewBuilder.CreateView<SkeletonListHeader>(this, ViewBuilder.Match, ViewBuilder.Wrap);
            // Starts as Gone, so it takes no space until it is made visible.
            _skeletonHeader.Visibility = ViewStates.Gone;
            headerContainer.AddView(_skeletonHeader);

            _status = ViewBuilder.CreateView<TextView>(this, ViewBuilder.Match, ViewBuilder.Wrap);
            _status.SetFont(BaseResources.Fonts.Bold);
            _status.SetSize(BaseResources.Dimensions.ValueSize);
            _status.SetTextColor(CoreColors.Text.ToColor());
            headerContainer.AddView(_status);

            // Height 0 with weight 1: the details fill the rest of the screen.
            _list = ViewBuilder.CreateView<AppBaseRecyclerView>(this, ViewBuilder.Match, 0);
            _list.SetBackgroundColor(CoreColors.White.ToColor());
            // Each selector maps an item type to the view that draws it, so skeleton rows,
            // notices, headers, files, coloured and plain rows and HTML blocks each get their own
            // row view.
            _list.AddSelector(typeof(SkeletonCareCostDetailItem), typeof(SkeletonCareCostDetail));
            _list.AddSelector(typeof(NoticeHelperView), typeof(NoticeHelper));
            _list.AddSelector(typeof(HeaderItem), typeof(HeaderListItem));
            _list.AddSelector(typeof(FileHelperItem), typeof(FileHelper));
            _list.AddSelector(typeof(ColoredBaseListItemItem), typeof(ColoredBaseListItem));
            _list.AddSelector(typeof(BaseListItemItem), typeof(BaseListItem));
            _list.AddSelector(typeof(HtmlItemView), typeof(HtmlListItem));
            // Declaration lines: title, amount and arrow, as in the care costs overview.
            _list.AddSelector(typeof(CareCostItem), typeof(RestitutionDeclarationLine));
            // Insured persons: title and value rows.
            _list.AddSelector(typeof(BaseListItemItem), typeof(IListItem));
            // The rows are bound through the activity's own binding context.
            _list.BindingContext = BindingContext;
            View.AddView(_list);
            _list.SetWeight(1);
        }

        protected override void Bind()
        {
            base.Bind();

            var set = this.CreateBindingSet<DetailActivity, DetailViewModel>();
            set.Bind(_topBar).For(v => v.Title).To(x => x.Title);
            set.Bind(this).For(nameof(IsLoading)).To(x => x.IsLoading);
            set.Bind(_status).For(v => v.Text).To(x => x.Status);
            set.Bind(_list).For(v => v.ItemsSource).To(x => x.Items);
            // Every row tap, whatever its item type, is passed to the view model's C_ItemTapped.
            set.Bind(_list).For(v => v.ItemClick).To(x => x.C_ItemTapped);
            set.Apply();
        }
    }
}

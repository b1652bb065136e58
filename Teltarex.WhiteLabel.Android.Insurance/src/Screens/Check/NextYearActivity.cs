/*
 * Builds the next-year check screen and binds it to NextYearViewModel, using a title bar, a list
 * that fills the leftover height, and an elevated footer whose single button runs C_OpenFinish.
 * Besides feeding the list, the view model's Items is also bound to the activity's write-only
 * Items property, whose setter resets the list to its first row on the UI thread. That setter
 * reads _list, which works because the binding is applied at the end of CreateView, after the list
 * exists.
 */
using Teltarex.WhiteLabel.Core.ViewModels.Insurance.Check;
using Android.App;
using Android.Content.PM;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using Teltarex.WhiteLabel.Android.Base;
using Android.Graphics.Drawables;
using Android.Widget;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Core.BL.Contracts;
using Teltarex.WhiteLabel.Core.Common;
using Android.Views;
using MvvmCross.Binding.BindingContext;
using Zaldenia.Android.UI;
using BaseResources = Teltarex.WhiteLabel.Android.Base.Common.Resources;
using CoreColors = Teltarex.WhiteLabel.Core.UI.Colors;
using BVH = Teltarex.WhiteLabel.Android.Base.UI.ViewHolders;
using IVH = Teltarex.WhiteLabel.Android.Insurance.UI.ViewHolders;
using CoreHelpers = Teltarex.WhiteLabel.Core.BL.Helpers;

namespace Teltarex.WhiteLabel.Android.Insurance.Screens.Check
{
    [Activity(
        ScreenOrientation = ScreenOrientation.Portrait
     )]
    public class NextYearActivity : AppActivity<NextYearViewModel>
    {
        /// <summary>
        /// Write-only binding target: the incoming collection is never stored, only used as a
        /// signal that the list content was replaced.
        /// </summary>
        public AppObservableCollection<IListItem> Items {

            set {

                // The scroll runs on the UI thread because the setter may be called from another
                // thread; a new list starts at the top.
                RunOnUiThread(() =>
                {
                    (_list.GetLayoutManager() as AndroidX.RecyclerView.Widget.LinearLayoutManager)?.ScrollToPosition(0);
                });
            }
        }

        /// <summary>
        /// Shared by CreateView, which creates it, and the Items setter, which scrolls it.
        /// </summary>
        AppBaseRecyclerView _list;

        private AppNavigationBar _topBar;
        private AppButton2 _button;

        /// <summary>
        /// Navigation bar, next year's changes for the chosen insured (notices, the changed policy, the changes) and a pinned button to the end of the check.
        /// </summary>
        protected override void CreateView()
        {
            View.Orientation = global::Android.Widget.Orientation.Vertical;
            View.SetBackgroundColor(CoreColors.White.ToColor());

            _topBar = ViewBuilder.CreateView<AppNavigationBar>(this, ViewBuilder.Match, BaseResources.Dimensions.NavigationBarHeight);
            _topBar.SetBackgroundColor(CoreColors.Background.ToColor());
            View.AddView(_topBar);

            // A height of 0 with the weight of 1 set below gives the list all the space left
            // between the bar and the footer.
            _list = ViewBuilder.CreateView<AppBaseRecyclerView>(this, ViewBuilder.Match, 0);
            _list.SetBackgroundColor(CoreColors.White.ToColor());
            // Seven item types can appear in Items, each drawn by the view holder it is paired
            // with here; an unpaired type needs a new selector.
            _list.AddSelector(typeof(BVH.SecondaryNoticeHelperItem), typeof(CoreHelpers.SecondaryNoticeHelper));
            _list.AddSelector(typeof(IVH.ChangedPolicyListItem), typeof(CoreHelpers.ChangedPolicyListItem));
            _list.AddSelector(typeof(BVH.ColoredHtmlItemView), typeof(CoreHelpers.ColoredHtmlListItem));
            _list.AddSelector(typeof(BVH.TextButtonItem), typeof(Teltarex.WhiteLabel.Core.BL.Sections.TextButtonSectionItem));
            _list.AddSelector(typeof(BVH.CommandListView), typeof(CoreHelpers.CommandListItem));
            _list.AddSelector(typeof(IVH.PolicyInsuredWrapperItem), typeof(CoreHelpers.PolicyInsuredWrapper));
            _list.AddSelector(typeof(BVH.HtmlItemView), typeof(Zaldenia.Core.BL.List.HtmlListItem));
            _list.BindingContext = BindingContext;
            View.AddView(_list);
            _list.SetWeight(1);

            var footer = ViewBuilder.CreateView<LinearLayout>(this, ViewBuilder.Match, ViewBuilder.Wrap);
            footer.Orientation = global::Android.Widget.Orientation.Vertical;
            footer.SetBackgroundColor(CoreColors.White.ToColor());
            footer.SetPadding(BaseResources.Dimensions.Padding);
            // A 10 dp elevation raises the footer over the list, so it stays visible as a pinned
            // bar.
            footer.Elevation = 10.DpToPx();
            View.AddView(footer);

            _button = ViewBuilder.CreateView<AppButton2>(this, ViewBuilder.Match, BaseResources.Dimensions.ButtonHeight);
            footer.AddView(_button);

            var set = this.CreateBindingSet<NextYearActivity, NextYearViewModel>();
            set.Bind(_topBar).For(v => v.Title).To(vm => vm.Title);
            set.Bind(_list).For(v => v.ItemsSource).To(vm => vm.Items);
            set.Bind(_list).For(v => v.ItemClick).To(vm => vm.C_ItemTapped);
            // Replacing Items in the view model fires both this binding and the list binding
            // above; changes inside the same collection do not reach the setter, so they do not
            // reset the scroll.
            set.Bind(this).For(nameof(Items)).To(vm => vm.Items);
            set.Bind(_button).For(v => v.Command).To(vm => vm.C_OpenFinish);
            set.Apply();
        }
    }
}

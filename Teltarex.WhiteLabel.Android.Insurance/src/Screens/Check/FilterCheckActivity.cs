/*
 * Builds the filter screen for a check: a vertical column holding a navigation bar, a recycler
 * list of filter sections and a footer with apply and clear actions, all bound to FilterViewModel.
 * Besides the data bindings, the activity listens for scroll-to requests raised by the view
 * model's section collection and moves the list to the requested item. The subscription is renewed
 * whenever the bound Sections value changes and removed in OnDestroy.
 */
using Android.App;
using Teltarex.WhiteLabel.Core.ViewModels.Insurance.Check;
using Android.Content.PM;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using Teltarex.WhiteLabel.Android.Base;
using AndroidX.RecyclerView.Widget;
using System.Collections.ObjectModel;
using Zaldenia.Core.BL.Contracts;
using Zaldenia.Core.ViewModels;
using System;
using MvvmCross.Binding.Extensions;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Core.BL.EventArgs;
using Teltarex.WhiteLabel.Core.Common;
using Android.Views;
using Android.Widget;
using MvvmCross.Binding.BindingContext;
using Zaldenia.Android.UI;
using Zaldenia.Android.Base.Mvx.Extensions;
using BaseResources = Teltarex.WhiteLabel.Android.Base.Common.Resources;
using CoreColors = Teltarex.WhiteLabel.Core.UI.Colors;
using BVH = Teltarex.WhiteLabel.Android.Base.UI.ViewHolders;
using IVH = Teltarex.WhiteLabel.Android.Insurance.UI.ViewHolders;
using CoreHelpers = Teltarex.WhiteLabel.Core.BL.Helpers;

namespace Teltarex.WhiteLabel.Android.Insurance.Screens.Check
{
    [MvxActivityPresentation]
    [Activity(
    ScreenOrientation = ScreenOrientation.Portrait
    )]
    public class FilterCheckActivity : AppActivity<FilterViewModel>
    {
        /// <summary>
        /// Binding target only: the setter ignores the incoming value and re-reads
        /// ViewModel.Sections, so each change of the view model's collection re-attaches the scroll
        /// handler to whichever collection is current.
        /// </summary>
        public ObservableCollection<IListItem> Sections
        {
            set
            {
                BindOnScrollTo();
            }
        }
        AppBaseRecyclerView _list;
        void BindOnScrollTo()
        {
            if (ViewModel?.Sections is AppObservableCollection<IListItem> collection)
            {
                // Removing first keeps the handler attached at most once when the same collection
                // is set again; removing a handler that is not attached does nothing.
                collection.OnScrollTo -= OnScrollTo;
                collection.OnScrollTo += OnScrollTo;
            }
            
        }
        void UnbindOnScrollTo()
        {
            if (ViewModel?.Sections is AppObservableCollection<IListItem> collection)
            {
                collection.OnScrollTo -= OnScrollTo;
            }
        }
        /// <summary>
        /// Scrolls so the requested item sits at the top of the list. Indices at or past the item
        /// count are ignored: with 5 items, an index of 5 returns early, while an index of 2
        /// scrolls item 2 to the top.
        /// </summary>
        void OnScrollTo(object sender, ScrollToEventArgs e)
        {
            if(_list.ItemsSource.Count() <= e.Index)
            {
                return;
            }

            (_list.GetLayoutManager() as LinearLayoutManager)?.ScrollToPositionWithOffset(e.Index,0);
        }

        protected override void OnDestroy()
        {
            UnbindOnScrollTo();
            base.OnDestroy();
        }

        /// <summary>
        /// Does not call the base implementation, so back does not close the activity by itself;
        /// closing is left to the view model's C_Close command, and nothing happens if that command
        /// is null.
        /// </summary>
        public override void OnBackPressed()
        {
            ViewModel.C_Close?.Execute();
        }

        private AppNavigationBar _topBar;
        private FilterFooter _footer;

        /// <summary>
        /// Navigation bar, the condition categories with their check boxes (the list follows the view model's scroll-to requests) and the filter footer.
        /// </summary>
        protected override void CreateView()
        {
            View.Orientation = global::Android.Widget.Orientation.Vertical;
            View.SetBackgroundColor(CoreColors.White.ToColor());

            _topBar = ViewBuilder.CreateView<AppNavigationBar>(this, ViewBuilder.Match, BaseResources.Dimensions.NavigationBarHeight);
            _topBar.SetBackgroundColor(CoreColors.Background.ToColor());
            View.AddView(_topBar);

            // Height 0 with weight 1 below makes the list take all vertical space left between the
            // navigation bar and the footer.
            _list = ViewBuilder.CreateView<AppBaseRecyclerView>(this, ViewBuilder.Match, 0);
            _list.SetBackgroundColor(CoreColors.White.ToColor());
            // Each selector pairs a view holder type with the list item type it renders.
            _list.AddSelector(typeof(BVH.HtmlItemView), typeof(Zaldenia.Core.BL.List.HtmlListItem));
            _list.AddSelector(typeof(IVH.ConditionCategoryListItem), typeof(CoreHelpers.ConditionCategoryListItem));
            _list.AddSelector(typeof(IVH.VerticalButtonListItem), typeof(CoreHelpers.VerticalButtonListItem));
            _list.AddSelector(typeof(BVH.CheckBoxListItem), typeof(Zaldenia.Core.BL.Sections.CheckboxSectionItem));
            _list.BindingContext = BindingContext;
            View.AddView(_list);
            _list.SetWeight(1);

            _footer = ViewBuilder.CreateView<FilterFooter>(this, ViewBuilder.Match, ViewBuilder.Wrap);
            View.AddView(_footer);

            var set = this.CreateBindingSet<FilterCheckActivity, FilterViewModel>();
            set.Bind(_topBar).For(v => v.Title).To(vm => vm.Title);
            set.Bind(_list).For(v => v.ItemsSource).To(vm => vm.Sections);
            set.Bind(this).For(nameof(Sections)).To(vm => vm.Sections);
            set.Bind(_footer.Button).For(v => v.Command).To(vm => vm.C_ApplyFilter);
            // The visibility properties take the command objects themselves as their value; how a
            // command maps to visibility is decided inside FilterFooter.
            set.Bind(_footer).For(nameof(FilterFooter.ButtonVisibility)).To(vm => vm.C_ApplyFilter);
            set.Bind(_footer).For(nameof(FilterFooter.DeleteCommand)).To(vm => vm.C_ClearFilter);
            set.Bind(_footer).For(nameof(FilterFooter.DeleteVisibility)).To(vm => vm.C_ClearFilter);
            set.Apply();
        }
    }
}

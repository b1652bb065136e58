/*
 * Shared base for the policy year tabs. CreateView builds a full-size white recycler list,
 * registers a row view for each item kind it may show (sections, notices, policy lines, insured
 * persons, totals, menu entries and discounts) and adds it to the view. Bind feeds the view
 * model's Items through a flattening converter into the list and routes row taps to C_ItemTapped.
 * Subclasses are placed inside PolicyTabFragment's tab bar and pager.
 */
using System;
using Teltarex.WhiteLabel.Android.Base.Common;
using Zaldenia.Android.Lists.Mvx;
using Zaldenia.Core.BL.Contracts;
using Teltarex.WhiteLabel.Android.Base.UI.ViewHolders;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.ViewModels.Common;
using Teltarex.WhiteLabel.Core.ViewModels.Insurance.Policies;
using Android.Runtime;
using Android.Views;
using MvvmCross.Binding;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using Zaldenia.Android.Base.Mvx.Converters;
using Teltarex.WhiteLabel.Android.Base;
using Zaldenia.Android.Lists.Mvx.Helpers;
using Teltarex.WhiteLabel.Android.Base.Screens.Base;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Android.Insurance.UI.ViewHolders;
using Teltarex.WhiteLabel.Core.BL.Api;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.UI;

namespace Teltarex.WhiteLabel.Android.Insurance.Screens.Policy
{
    /// <summary>
    /// T must derive from BaseDetailViewModel, which supplies the Items and C_ItemTapped members
    /// bound below.
    /// </summary>
    public abstract class PolicyYearFragment<T> : BaseTabFragment<T> where T : BaseDetailViewModel
    {
        /// <summary>
        /// Null until CreateView runs, and Bind depends on it.
        /// </summary>
        protected AppBaseRecyclerView _list;

        protected override void CreateView()
        {
            _list = ViewBuilder.CreateView<AppBaseRecyclerView>(Context, ViewBuilder.Match, ViewBuilder.Match);

            _list.AddSelector(typeof(DefaultListSectionItem), typeof(DefaultListSection));
            _list.AddSelector(typeof(SecondaryNoticeHelperItem), typeof(SecondaryNoticeHelper));
            _list.AddSelector(typeof(CarePolicyLineItem), typeof(CarePolicyLine));
            _list.AddSelector(typeof(PolicyInsuredWrapperItem), typeof(PolicyInsuredWrapper));
            _list.AddSelector(typeof(CarePolicyTotalHelperItem), typeof(CarePolicyTotalHelper));
            _list.AddSelector(typeof(NoticeHelperView), typeof(NoticeHelper));
            _list.AddSelector(typeof(MenuItemView), typeof(MenuItem));
            // The placeholder is registered against the general IListItem interface rather than a
            // concrete item type.
            _list.AddSelector(typeof(PlaceholderView), typeof(IListItem));
            _list.AddSelector(typeof(DiscountItemView), typeof(DiscountListItem));
            _list.BindingContext = BindingContext;

            _list.SetBackgroundColor(Core.UI.Colors.White.ToColor());
            View.AddView(_list);
        }
        protected override void Bind()
        {
            var set = this.CreateBindingSet<PolicyYearFragment<T>, T>();
            set.Bind(_list).For(x => x.ItemsSource).To(x => x.Items).WithConversion(new FlattenListConverter());
            // Row taps go to the view model's C_ItemTapped command, a binding the condition and
            // own-risk year lists do not make.
            set.Bind(_list).For(x => x.ItemClick).To(x => x.C_ItemTapped);
            set.Apply();
        }

        protected override string TabLayoutResourceId => Base.Common.Constants.POLICY_TABS;
        protected override string ViewPagerResourceId => Base.Common.Constants.POLICY_PAGER;
        protected override Type FragmentHostViewType => typeof(PolicyTabFragment);
        protected override Type ActivityHostViewModelType => typeof(MainViewModel);
    }
}

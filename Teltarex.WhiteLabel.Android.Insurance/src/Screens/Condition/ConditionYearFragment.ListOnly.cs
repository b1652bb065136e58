/*
 * Shared base for the condition year tabs. CreateView builds a full-size recycler list, pairs each
 * item type with its row view and adds the list to the fragment's view. Bind then feeds the view
 * model's Items through a flattening converter into that list. The placement properties put every
 * subclass inside ConditionTabFragment's tab bar and pager. Bind reads List, so it depends on
 * CreateView having run first.
 */
using System;
using Teltarex.WhiteLabel.Android.Base;
using Teltarex.WhiteLabel.Android.Base.Common;
using Teltarex.WhiteLabel.Android.Base.Screens.Base;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Core.ViewModels.Common;
using Teltarex.WhiteLabel.Core.ViewModels.Insurance.Conditions;
using Zaldenia.Android.Base.Mvx.Converters;
using Zaldenia.Android.Lists.Mvx;
using Zaldenia.Android.Lists.Mvx.Helpers;
using Zaldenia.Android.UI;
using Zaldenia.Core.BL.Contracts;
using Teltarex.WhiteLabel.Android.Insurance.UI.ViewHolders;
using Teltarex.WhiteLabel.Core.BL.Api;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.BL.Sections;
using Teltarex.WhiteLabel.Android.Base.UI.ViewHolders;
using Zaldenia.Core.BL.List;
using Zaldenia.Core.MvvmCross.BindingContext;
using MvvmCross.Binding;
using static Teltarex.WhiteLabel.Core.Common.Constants.Constants;
using CarePolicyLine = Teltarex.WhiteLabel.Core.BL.Api.CarePolicyLine;

namespace Teltarex.WhiteLabel.Android.Insurance.Screens.Condition
{
    /// <summary>
    /// T must derive from BaseListViewModel, which supplies the Items property bound below.
    /// </summary>
    public abstract class ConditionYearFragment<T> : BaseTabFragment<T> where T : BaseListViewModel
    {
        /// <summary>
        /// Assigned in CreateView and null until then.
        /// </summary>
        protected AppBaseRecyclerView List;

        protected override void CreateView()
        {
            List = ViewBuilder.CreateView<AppBaseRecyclerView>(Context, ViewBuilder.Match, ViewBuilder.Match);

            // Each call pairs a row view type, given first, with the item type it renders, given
            // second.
            List.AddSelector(typeof(NoticeHelperView), typeof(NoticeHelper));
            List.AddSelector(typeof(DefaultListSectionItem), typeof(DefaultListSection));
            List.AddSelector(typeof(CarePolicyLineItem), typeof(CarePolicyLine));
            List.AddSelector(typeof(CarePolicyTotalHelperItem), typeof(CarePolicyTotalHelper));
            // The placeholder view is registered against the general IListItem interface rather
            // than a concrete item type.
            List.AddSelector(typeof(PlaceholderView), typeof(IListItem));
            List.AddSelector(typeof(HtmlItemView), typeof(HtmlListItem));
            // The list uses the fragment's binding context, and it gets this before being added to
            // the view or bound.
            List.BindingContext = BindingContext;
            List.SetBackgroundColor(Core.UI.Colors.White.ToColor());

            View.AddView(List);
        }

        protected override void Bind()
        {
            var set = this.CreateBindingSet<ConditionYearFragment<T>, T>();
            // Only ItemsSource is bound here, and no tap command is wired to the rows.
            set.Bind(List).For(x => x.ItemsSource).To(x => x.Items).WithConversion(new FlattenListConverter());
            set.Apply();
        }

        protected override string TabLayoutResourceId => Base.Common.Constants.CONDITION_TABS;
        protected override string ViewPagerResourceId => Base.Common.Constants.CONDITION_PAGER;
        protected override Type FragmentHostViewType => typeof(ConditionTabFragment);
        protected override Type ActivityHostViewModelType => typeof(MainViewModel);
    }
}

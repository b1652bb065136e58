/*
 * Base for the condition tab pages: builds a header, a search field, a recycler list with sticky
 * section headers and a full-size empty state, then binds them to a ListViewModel subclass.
 * Write-only properties set by the bindings drive which parts show. HasItems picks data or empty
 * state, the presence of C_Search shows the search field, and MultipleTabs controls the header.
 * Subclasses choose the view model type, while the tab layout, pager and host types are fixed
 * here.
 */
using System;
using System.Collections.Generic;
using Android.OS;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using Zaldenia.Android.Base.Mvx.Converters;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.Lists.Mvx;
using Zaldenia.Android.Lists.Mvx.ItemDecoration;
using Zaldenia.Android.UI;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.Screens.Base;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Android.Base.UI.Elements.Skeleton;
using Teltarex.WhiteLabel.Android.Base.UI.ViewHolders;
using Teltarex.WhiteLabel.Android.Insurance.UI.Elements;
using Teltarex.WhiteLabel.Android.Insurance.UI.ViewHolders;
using Teltarex.WhiteLabel.Core.BL;
using Teltarex.WhiteLabel.Core.BL.Api;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.BL.Helpers.Overview;
using Teltarex.WhiteLabel.Core.UI;
using Teltarex.WhiteLabel.Core.ViewModels;
using Teltarex.WhiteLabel.Core.ViewModels.Common;
using Teltarex.WhiteLabel.Core.ViewModels.Insurance.Common;
using Teltarex.WhiteLabel.Core.ViewModels.Insurance.Conditions;
using Zaldenia.Core.BL.List;
using Zaldenia.Core.Commands;
using MvvmCross.Converters;
using static Zaldenia.Android.UI.ViewBuilder;
using Constants = Teltarex.WhiteLabel.Android.Base.Common.Constants;

namespace Teltarex.WhiteLabel.Android.Insurance.Screens.Condition
{
	public abstract class ConditionYearFragment<T> : BaseTabFragment<T>
		where T : ListViewModel
	{
		protected AppBaseRecyclerView List;
		protected AppSearch Search;
		protected AppListHeader Header;
		protected AppNoDataFull NoData;

		protected override void CreateView()
		{
			View!.SetBackgroundColor(Colors.White.ToColor());

			Header = ViewBuilder.CreateView<AppListHeader>(Context!, Match, Wrap);
			View!.AddView(Header);

			Search = ViewBuilder.CreateView<AppSearch>(Context!, Match, Wrap);
			Search.SetMarginTop(Dimensions.Padding);
			Search.SetMarginBottom(Dimensions.Padding);
			View!.AddView(Search);

			// The list and the empty state both get weight 1, and ShowData always makes exactly
			// one of them Gone. The visible one therefore fills the space under the search field.
			List = ViewBuilder.CreateView<AppBaseRecyclerView>(Context!, Match);
			List.AddSelector<SkeletonDefaultSectionItem, SkeletonDefaultListSection>();
			List.AddSelector<SkeletonConditionItem, SkeletonCondition>();
			List.AddSelector<ConditionItem, Teltarex.WhiteLabel.Core.BL.Api.Condition>();
			List.AddSelector<ConditionItemHeader, ConditionHeader>();
			List.AddSelector<DefaultListSectionItem, DefaultListSection>();
			List.AddSelector<HtmlItemView, HtmlListItem>();
			List.AddSelector<CommandListView, CommandListItem>();
			List.AddSelector<SecondaryNoticeHelperItem, SecondaryNoticeHelper>();
			List.AddSelector<ImageNotificationHelperItem, ImageNotificationHelper>();
			
			// ConditionItemHeader and DefaultListSectionItem are the view holder types the sticky
			// header decoration is given.
			List.AddItemDecoration(new StickyHeaderItemDecoration(List,
				new List<Type> {typeof(ConditionItemHeader), typeof(DefaultListSectionItem)}));
			List.BindingContext = BindingContext;
			// Set directly rather than through the binding set. ViewModel must already be an
			// AppViewModel here; otherwise the cast yields null and reading C_ItemTapped throws.
			List.ItemClick = (ViewModel as AppViewModel)!.C_ItemTapped;
			View!.AddView(List);
			List.SetWeight(1);

			NoData = ViewBuilder.CreateView<AppNoDataFull>(Context!, Match);
			View?.AddView(NoData);
			NoData.SetWeight(1);
		}

		protected override void Bind()
		{
			// Items pass through FlattenListConverter before reaching the list, and the search
			// field is disabled while C_Search cannot execute.
			this.CreateBindingSet()
				.Bind(Search).For(s => s.Hint).To(x => x.T_SearchPlaceholder)
				.Bind(Search).For(s => s.ClickCommand).To(x => x.C_Search)
				.Bind(Search).For(s => s.IsEnabled).To(x => x.C_Search.CanExecuteResult)
				.Bind(List).For(s => s.ItemsSource).To(x => x.Items)
				.WithConversion(new FlattenListConverter())
				.Bind(this).For(nameof(ShowData)).To(x => x.HasItems)
				.Bind(this).For(nameof(ShowSearch)).To(x => x.C_Search)
				.Bind(NoData).For(s => s.Title).To(x => x.DisplayNoData)
				.Bind(NoData).For(s => s.Body).To(x => x.DisplayNoDataBody)
				.Bind(this).For(nameof(ShowHeader)).To(x => x.MultipleTabs)
				.Bind(Header).For(s => s.Text).To(x => x.Title)
				.Apply();
		}

		/// <summary>
		/// For example, HasItems false sets the list to Gone and the empty state to Visible.
		/// </summary>
		public bool ShowData { set => (List.Visibility, NoData.Visibility) = value ? (ViewStates.Visible, ViewStates.Gone) : (ViewStates.Gone, ViewStates.Visible); }
		/// <summary>
		/// The mapping is inverted: MultipleTabs true hides the header, and false shows it.
		/// </summary>
		public bool ShowHeader { set => Header.Visibility = value ? ViewStates.Gone : ViewStates.Visible; }
		/// <summary>
		/// Only the presence of the command matters: a null C_Search hides the search field.
		/// </summary>
		public ZaldeniaCommand? ShowSearch { set => Search.Visibility = value != null ? ViewStates.Visible : ViewStates.Gone; }

		/// <summary>
		/// Every subclass shares these four values, which BaseTabFragment reads through the
		/// overrides.
		/// </summary>
		protected override string TabLayoutResourceId => Constants.CONDITION_TABS;
		protected override string ViewPagerResourceId => Constants.CONDITION_PAGER;
		protected override Type FragmentHostViewType => typeof(ConditionTabFragment);
		protected override Type ActivityHostViewModelType => typeof(MainViewModel);
	}
}

/*
 * Shows the condition selection screen of the insurance check: a navigation bar, a recycler list
 * bound to the view model's Sections, a bordered search button and a filter footer, all wired in
 * one binding set. The activity also listens to the Sections collection's OnScrollTo event, so the
 * view model can ask the list to scroll to an item. That handler is reattached each time the
 * Sections binding fires and detached in OnDestroy. Back presses are routed to the view model's
 * close command.
 */
using System;
using System.Collections.ObjectModel;
using Android.App;
using Android.Content.PM;
using Android.OS;
using AndroidX.RecyclerView.Widget;
using MvvmCross.Binding.Extensions;
using MvvmCross.DroidX.RecyclerView;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using Teltarex.WhiteLabel.Android.Base;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Android.Base.UI.Elements.Skeleton;
using Teltarex.WhiteLabel.Android.Base.UI.ViewHolders;
using Teltarex.WhiteLabel.Android.Insurance.UI.Elements;
using Teltarex.WhiteLabel.Android.Insurance.UI.ViewHolders;
using Teltarex.WhiteLabel.Core.BL;
using Teltarex.WhiteLabel.Core.BL.Api;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.BL.Sections;
using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Core.BL.EventArgs;
using Teltarex.WhiteLabel.Core.ViewModels.Insurance.Check;
using Zaldenia.Core.BL.Contracts;
using Zaldenia.Core.Commands;
using AppObservableCollection = Teltarex.WhiteLabel.Core.Common.AppObservableCollection<Zaldenia.Core.BL.Contracts.IListItem>;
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
	[Activity(ScreenOrientation = ScreenOrientation.Portrait)]
	[MvxActivityPresentation]
	public class SelectActivity : AppActivity<SelectViewModel>
	{
		/// <summary>
		/// Assigned in CreateView; ScrollTo relies on it being set by the time a scroll request
		/// arrives.
		/// </summary>
		private AppBaseRecyclerView _list = null!;

		private ZaldeniaCommand? _searchCondition;
		/// <summary>
		/// Receives C_SearchCondition through the binding on SearchCondition; the search button is
		/// bound to the same command directly.
		/// </summary>
		public ZaldeniaCommand? SearchCondition { get => _searchCondition; set => _searchCondition = value; }
		private void OnFooterButtonClick(object sender, EventArgs e) => SearchCondition?.Execute();

		/// <summary>
		/// The value passed in is ignored. The setter serves only as a hook that runs whenever the
		/// bound vm.Sections changes, and it subscribes to whatever collection ViewModel.Sections
		/// holds at that moment.
		/// </summary>
		public ObservableCollection<IListItem> Sections { set => BindOnScrollTo(); }

		private void BindOnScrollTo()
		{
			if (ViewModel?.Sections is AppObservableCollection list)
			{
				// Removing the handler before adding it keeps a single subscription even when the
				// binding fires several times for the same collection. If Sections is not an
				// AppObservableCollection, no scroll requests are received.
				list.OnScrollTo -= OnScrollTo;
				list.OnScrollTo += OnScrollTo;
			}
		}
		
		private void UnbindOnScrollTo()
		{
			if (ViewModel?.Sections is AppObservableCollection list)
			{
				list.OnScrollTo -= OnScrollTo;
			}
		}

		private void OnScrollTo(object? sender, ScrollToEventArgs e) => ScrollTo(e.Index);
		
		private void ScrollTo(int index)
		{
			// Requests at or beyond the item count are dropped: with 5 items, index 5 returns
			// while index 4 scrolls. Otherwise the item is placed at the top of the list with
			// offset 0, and nothing happens unless the layout manager is a LinearLayoutManager.
			if (_list.ItemsSource.Count() <= index)
				return;

			(_list.GetLayoutManager() as LinearLayoutManager)?.ScrollToPositionWithOffset(index, 0);
		}

		protected override void OnDestroy()
		{
			// Detaching before base teardown stops the view model's collection from calling
			// OnScrollTo on this activity after it is destroyed.
			UnbindOnScrollTo();
			base.OnDestroy();
		}

		public override void OnBackPressed()
		{
			// The base back handling is not called, so the screen closes only if the view model's
			// C_Close does so. When C_Close is null, the press has no effect.
			ViewModel.C_Close?.Execute();
		}

		private AppNavigationBar _topBar;
		private AppButton2 _searchButton;
		private FilterFooter _footer;

		/// <summary>
		/// Navigation bar, the conditions to check (selected ones first; the list follows the view model's scroll-to requests), a button to search for another condition and the filter footer that continues.
		/// </summary>
		protected override void CreateView()
		{
			View.Orientation = global::Android.Widget.Orientation.Vertical;
			View.SetBackgroundColor(CoreColors.White.ToColor());

			_topBar = ViewBuilder.CreateView<AppNavigationBar>(this, ViewBuilder.Match, BaseResources.Dimensions.NavigationBarHeight);
			_topBar.SetBackgroundColor(CoreColors.Background.ToColor());
			View.AddView(_topBar);

			_list = ViewBuilder.CreateView<AppBaseRecyclerView>(this, ViewBuilder.Match, 0);
			_list.SetBackgroundColor(CoreColors.White.ToColor());
			_list.AddSelector(typeof(IVH.SkeletonCheckConditionItemWrapper), typeof(CoreHelpers.SkeletonCheckConditionWrapper));
			_list.AddSelector(typeof(IVH.CheckConditionItemWrapper), typeof(CoreHelpers.CheckConditionWrapper));
			_list.AddSelector(typeof(IVH.SubTitleListItem), typeof(CoreHelpers.SubTitleListItem));
			_list.AddSelector(typeof(IVH.VerticalButtonListItem), typeof(CoreHelpers.VerticalButtonListItem));
			_list.AddSelector(typeof(BVH.CheckBoxListItem), typeof(Zaldenia.Core.BL.Sections.CheckboxSectionItem));
			_list.AddSelector(typeof(BVH.HtmlItemView), typeof(Zaldenia.Core.BL.List.HtmlListItem));
			_list.BindingContext = BindingContext;
			View.AddView(_list);
			_list.SetWeight(1);

			var searchBar = ViewBuilder.CreateView<LinearLayout>(this, ViewBuilder.Match, ViewBuilder.Wrap);
			searchBar.SetPadding(BaseResources.Dimensions.Padding, 8.DpToPx());
			searchBar.SetBackgroundColor(CoreColors.White.ToColor());
			View.AddView(searchBar);
			_searchButton = ViewBuilder.CreateView<AppButton2>(this, ViewBuilder.Match, BaseResources.Dimensions.ButtonHeight);
			_searchButton.SetPublicButtonType(Teltarex.WhiteLabel.Android.Base.Contracts.ButtonType.Border);
			searchBar.AddView(_searchButton);

			_footer = ViewBuilder.CreateView<FilterFooter>(this, ViewBuilder.Match, ViewBuilder.Wrap);
			View.AddView(_footer);

			var set = this.CreateBindingSet<SelectActivity, SelectViewModel>();
			set.Bind(_topBar).For(v => v.Title).To(vm => vm.Title);
			set.Bind(_list).For(v => v.ItemsSource).To(vm => vm.Sections);
			set.Bind(_list).For(v => v.ItemClick).To(vm => vm.C_ItemTapped);
			// The activity binds to itself on Sections so the setter above runs on every change of
			// vm.Sections, alongside the list's ItemsSource binding on the same property.
			set.Bind(this).For(nameof(Sections)).To(vm => vm.Sections);
			set.Bind(this).For(nameof(SearchCondition)).To(vm => vm.C_SearchCondition);
			set.Bind(_searchButton).For(v => v.Command).To(vm => vm.C_SearchCondition);
			set.Bind(_footer.Button).For(v => v.Command).To(vm => vm.C_ApplyFilter);
			// ButtonVisibility receives the C_ApplyFilter command object itself rather than a
			// boolean.
			set.Bind(_footer).For(nameof(FilterFooter.ButtonVisibility)).To(vm => vm.C_ApplyFilter);
			set.Apply();
		}
	}
}

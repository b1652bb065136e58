/*
 * Builds the portrait search screen of the check flow as one vertical column: a navigation bar, a
 * search box, and then a results list and a no-data view that share the remaining height. All
 * content comes from SearchViewModel through one binding set applied at the end of CreateView. The
 * typed text and the search command go to the view model, Items reach the list through
 * FlattenListConverter, and ShowNoData drives the NoResults setter.
 */
using Android.App;
using Android.Content.PM;
using Android.Views;
using Teltarex.WhiteLabel.Android.Base;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Android.Base.UI.ViewHolders;
using Teltarex.WhiteLabel.Core.ViewModels.Insurance.Check;
using Android.Widget;
using MvvmCross.Binding.BindingContext;
using Zaldenia.Android.UI;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.Base.Mvx.Converters;
using BaseResources = Teltarex.WhiteLabel.Android.Base.Common.Resources;
using CoreColors = Teltarex.WhiteLabel.Core.UI.Colors;
using BVH = Teltarex.WhiteLabel.Android.Base.UI.ViewHolders;
using IVH = Teltarex.WhiteLabel.Android.Insurance.UI.ViewHolders;
using CoreHelpers = Teltarex.WhiteLabel.Core.BL.Helpers;
using IE = Teltarex.WhiteLabel.Android.Insurance.UI.Elements;

namespace Teltarex.WhiteLabel.Android.Insurance.Screens.Check
{
	/// <summary>
	/// Search screen inside the check flow, portrait only.
	/// </summary>
	[Activity(ScreenOrientation = ScreenOrientation.Portrait)]
	public class SearchCheckActivity : AppActivity<SearchViewModel>
	{
		/// <summary>
		/// Assigned only in CreateView; NoResults dereferences both, so it must not be set before
		/// CreateView has run.
		/// </summary>
		private AppBaseRecyclerView _list = null!;
		private AppNoData _noData = null!;

		/// <summary>
		/// True swaps the list for the no-data view; the two are never shown together.
		/// </summary>
		public bool NoResults { set => (_list.Visibility, _noData.Visibility) = value ? (ViewStates.Gone, ViewStates.Visible) : (ViewStates.Visible, ViewStates.Gone); }

		private AppNavigationBar _topBar;
		private IE.AppSearch _search;

		/// <summary>
		/// Navigation bar, the search box, and the results (recent searches when nothing is typed) or a no-results text.
		/// </summary>
		protected override void CreateView()
		{
			// Children stack top to bottom in the order of the AddView calls below.
			View.Orientation = global::Android.Widget.Orientation.Vertical;
			View.SetBackgroundColor(CoreColors.White.ToColor());

			_topBar = ViewBuilder.CreateView<AppNavigationBar>(this, ViewBuilder.Match, BaseResources.Dimensions.NavigationBarHeight);
			_topBar.SetBackgroundColor(CoreColors.Background.ToColor());
			View.AddView(_topBar);

			_search = ViewBuilder.CreateView<IE.AppSearch>(this, ViewBuilder.Match, ViewBuilder.Wrap);
			_search.SetPadding(BaseResources.Dimensions.Padding, 8.DpToPx());
			_search.SetBackgroundColor(CoreColors.Background.ToColor());
			View.AddView(_search);

			// The list and the no-data view both have height 0 and weight 1. The hidden one is
			// Gone and takes no space, so the visible one gets all the height left under the
			// search box.
			_list = ViewBuilder.CreateView<AppBaseRecyclerView>(this, ViewBuilder.Match, 0);
			_list.SetBackgroundColor(CoreColors.White.ToColor());
			// Each selector pairs a view holder with the item type it draws.
			_list.AddSelector(typeof(BVH.HtmlItemView), typeof(Zaldenia.Core.BL.List.HtmlListItem));
			_list.AddSelector(typeof(BVH.DefaultListSectionItem), typeof(CoreHelpers.DefaultListSection));
			_list.AddSelector(typeof(Teltarex.WhiteLabel.Android.Base.UI.Elements.Skeleton.SkeletonDefaultSectionItem), typeof(CoreHelpers.SkeletonDefaultListSection));
			_list.AddSelector(typeof(IVH.CheckConditionItem), typeof(Teltarex.WhiteLabel.Core.BL.Api.CheckCondition));
			_list.BindingContext = BindingContext;
			View.AddView(_list);
			_list.SetWeight(1);

			_noData = ViewBuilder.CreateView<AppNoData>(this, ViewBuilder.Match, 0);
			// Starts hidden, so the list is the visible view until the ShowNoData binding sets
			// NoResults.
			_noData.Visibility = ViewStates.Gone;
			View.AddView(_noData);
			_noData.SetWeight(1);

			var set = this.CreateBindingSet<SearchCheckActivity, SearchViewModel>();
			set.Bind(_topBar).For(v => v.Title).To(vm => vm.Title);
			set.Bind(_search).For(nameof(IE.AppSearch.Typed)).To(vm => vm.SearchTerm);
			set.Bind(_search).For(v => v.SearchCommand).To(vm => vm.C_Search);
			// The list shows the converter's output, not Items itself.
			set.Bind(_list).For(v => v.ItemsSource).To(vm => vm.Items).WithConversion(new FlattenListConverter());
			set.Bind(_list).For(v => v.ItemClick).To(vm => vm.C_ItemTapped);
			set.Bind(_noData).For(v => v.Text).To(vm => vm.DisplayNoData);
			// Binds the activity's own NoResults setter by name; this is what switches between the
			// list and the no-data view.
			set.Bind(this).For(nameof(NoResults)).To(vm => vm.ShowNoData);
			// Nothing declared on the set takes effect until Apply, so Apply must follow every
			// Bind call.
			set.Apply();
		}
	}
}

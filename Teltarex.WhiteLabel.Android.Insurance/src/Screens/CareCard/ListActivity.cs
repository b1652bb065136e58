/*
 * Builds the care card list screen in code: a vertical layout with a navigation bar on top and a
 * recycler list filling the rest. It then binds both to ListViewModel. The list picks a view
 * holder for each item by matching the item's type against the selectors registered here. Its
 * items, title and tap command all come from the view model through one binding set.
 */
using Android.App;
using Android.Content.PM;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using Zaldenia.Android.UI;
using Teltarex.WhiteLabel.Android.Base;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Android.Insurance.UI.ViewHolders;
using Teltarex.WhiteLabel.Core.ViewModels.Insurance.CareCard;
using Android.Widget;
using MvvmCross.Binding.BindingContext;
using Zaldenia.Android.Base.Mvx.Extensions;
using BaseResources = Teltarex.WhiteLabel.Android.Base.Common.Resources;
using CoreColors = Teltarex.WhiteLabel.Core.UI.Colors;
using BVH = Teltarex.WhiteLabel.Android.Base.UI.ViewHolders;
using IVH = Teltarex.WhiteLabel.Android.Insurance.UI.ViewHolders;
using CoreHelpers = Teltarex.WhiteLabel.Core.BL.Helpers;

namespace Teltarex.WhiteLabel.Android.Insurance.Screens.CareCard
{
	[Activity(ScreenOrientation = ScreenOrientation.Portrait)]
	public class ListActivity : AppActivity<ListViewModel>
	{
	private AppNavigationBar _topBar;
	private AppBaseRecyclerView _list;

	/// <summary>
	/// Navigation bar and the care cards of the insured (skeletons while loading, an error text with a retry button when a card could not be loaded).
	/// </summary>
	protected override void CreateView()
	{
		View.Orientation = global::Android.Widget.Orientation.Vertical;
		View.SetBackgroundColor(CoreColors.White.ToColor());

		_topBar = ViewBuilder.CreateView<AppNavigationBar>(this, ViewBuilder.Match, BaseResources.Dimensions.NavigationBarHeight);
		_topBar.SetBackgroundColor(CoreColors.Background.ToColor());
		View.AddView(_topBar);

		// A height of 0 plus the weight of 1 set after adding makes the list take all the vertical
		// space left under the navigation bar.
		_list = ViewBuilder.CreateView<AppBaseRecyclerView>(this, ViewBuilder.Match, 0);
		_list.SetBackgroundColor(CoreColors.White.ToColor());
		// Each selector pairs a view holder type (first) with the item type it renders (second).
		// This way each of the four item kinds the view model may put in Items gets its own row
		// layout.
		_list.AddSelector(typeof(IVH.CareCardListView), typeof(CoreHelpers.CareCardListItem));
		_list.AddSelector(typeof(IVH.SkeletonCareCardItem), typeof(CoreHelpers.SkeletonCareCardListItem));
		_list.AddSelector(typeof(BVH.CommandListView), typeof(CoreHelpers.CommandListItem));
		_list.AddSelector(typeof(BVH.HtmlItemView), typeof(Zaldenia.Core.BL.List.HtmlListItem));
		// The list gets the activity's binding context before the ItemsSource and ItemClick
		// bindings below are applied.
		_list.BindingContext = BindingContext;
		View.AddView(_list);
		_list.SetWeight(1);

		var set = this.CreateBindingSet<ListActivity, ListViewModel>();
		set.Bind(_topBar).For(v => v.Title).To(vm => vm.Title);
		set.Bind(_list).For(v => v.ItemsSource).To(vm => vm.Items);
		set.Bind(_list).For(v => v.ItemClick).To(vm => vm.C_ItemTapped);
		// None of the three bindings take effect until Apply runs.
		set.Apply();
	}
	}
}

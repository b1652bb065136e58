/*
 * Builds a vertical screen with a navigation bar over a recycler list that fills the rest of the
 * height, then binds both to DetailViewModel. The list picks a view holder for each item in the
 * view model's Sections by its data type. Row taps go to C_ItemTapped, and the bar's help action
 * runs C_OpenInfo.
 */
using Android.App;
using Android.Content.PM;
using Teltarex.WhiteLabel.Android.Base;
using Teltarex.WhiteLabel.Core.ViewModels.Insurance.Conditions;
using Android.Views;
using Android.Widget;
using MvvmCross.Binding.BindingContext;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Zaldenia.Android.UI;
using Zaldenia.Android.Base.Mvx.Extensions;
using BaseResources = Teltarex.WhiteLabel.Android.Base.Common.Resources;
using CoreColors = Teltarex.WhiteLabel.Core.UI.Colors;
using BVH = Teltarex.WhiteLabel.Android.Base.UI.ViewHolders;
using IVH = Teltarex.WhiteLabel.Android.Insurance.UI.ViewHolders;
using CoreHelpers = Teltarex.WhiteLabel.Core.BL.Helpers;

namespace Teltarex.WhiteLabel.Android.Insurance.Screens.Condition
{
	/// <summary>
	/// Condition detail screen, portrait only; its layout and bindings come from the base activity
	/// and view model.
	/// </summary>
	[Activity(ScreenOrientation = ScreenOrientation.Portrait)]
	public class DetailActivity : AppActivity<DetailViewModel>
	{
	private AppNavigationBar _topBar;
	private AppBaseRecyclerView _list;

	/// <summary>
	/// Navigation bar and the condition: its header, the compensations, the own-risk notice and the disclaimer.
	/// </summary>
	protected override void CreateView()
	{
		View.Orientation = global::Android.Widget.Orientation.Vertical;
		View.SetBackgroundColor(CoreColors.White.ToColor());

		_topBar = ViewBuilder.CreateView<AppNavigationBar>(this, ViewBuilder.Match, BaseResources.Dimensions.NavigationBarHeight);
		_topBar.SetBackgroundColor(CoreColors.Background.ToColor());
		View.AddView(_topBar);

		// Height 0 together with the weight of 1 set after AddView lets the list take all the
		// height below the bar.
		_list = ViewBuilder.CreateView<AppBaseRecyclerView>(this, ViewBuilder.Match, 0);
		_list.SetBackgroundColor(CoreColors.White.ToColor());
		// Each selector pairs a view holder type with the data type it shows, so every kind of
		// item in Sections is drawn by its matching holder.
		_list.AddSelector(typeof(IVH.ConditionDetailHeaderHelperItem), typeof(CoreHelpers.ConditionDetailHeaderHelper));
		_list.AddSelector(typeof(IVH.CompensationItem), typeof(Teltarex.WhiteLabel.Core.BL.Api.Compensation));
		_list.AddSelector(typeof(BVH.SecondaryNoticeHelperItem), typeof(CoreHelpers.SecondaryNoticeHelper));
		_list.AddSelector(typeof(BVH.NoticeHelperView), typeof(CoreHelpers.NoticeHelper));
		_list.AddSelector(typeof(BVH.HtmlItemView), typeof(Zaldenia.Core.BL.List.HtmlListItem));
		// The list gets the activity's binding context before it is added and bound, so its row
		// holders bind within it.
		_list.BindingContext = BindingContext;
		View.AddView(_list);
		// Weight is set after AddView, once the list holds LinearLayout parameters from View.
		_list.SetWeight(1);

		var set = this.CreateBindingSet<DetailActivity, DetailViewModel>();
		set.Bind(_topBar).For(v => v.Title).To(vm => vm.Title);
		// Help is bound by a name string, so renaming that property on AppNavigationBar breaks the
		// binding without a compile error.
		set.Bind(_topBar).For(nameof(AppNavigationBar.Help)).To(vm => vm.C_OpenInfo);
		set.Bind(_list).For(v => v.ItemsSource).To(vm => vm.Sections);
		set.Bind(_list).For(v => v.ItemClick).To(vm => vm.C_ItemTapped);
		set.Apply();
	}
	}
}

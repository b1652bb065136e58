/*
 * Builds the care-costs overview tab in code and binds it to OverviewViewModel. CreateView lays
 * out a vertical stack of navigation bar, patient header, a weighted list area and a filter
 * footer, keeping the widgets in fields. Bind then wires those fields to view-model properties and
 * commands, so it needs CreateView to have run first. The list area stacks the recycler, a no-data
 * panel and a hidden loader in one RelativeLayout, and the HasData setter switches between the
 * first two.
 */
using Teltarex.WhiteLabel.Android.Base.Common;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.Screens.Base;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Android.Base.UI.Elements.Skeleton;
using Teltarex.WhiteLabel.Android.Base.UI.ViewHolders;
using Teltarex.WhiteLabel.Android.Base.UI.ViewHolders.CareCost;
using Teltarex.WhiteLabel.Android.CareCosts.UI.ViewHolders;
using Teltarex.WhiteLabel.Core;
using Teltarex.WhiteLabel.Core.BL.Api.Costs;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.UI;
using Teltarex.WhiteLabel.Core.ViewModels.Common;
using Teltarex.WhiteLabel.Core.ViewModels.Costs;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Zaldenia.Android.Base.Mvx.Converters;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.UI;
using Zaldenia.Android.Utils;
using Zaldenia.Android.Widget;
using Zaldenia.Android.Widget.Progress;
using Zaldenia.Core.BL.List;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using static Zaldenia.Android.UI.ViewBuilder;
using static Zaldenia.Android.UI.ViewExtensions;

namespace Teltarex.WhiteLabel.Android.Screens;


[MvxTabLayoutPresentation]
[Register(nameof(CareCostsOverviewFragment))]
public class CareCostsOverviewFragment : BaseTabFragment<OverviewViewModel>
{
	LinearLayout _view;
	AppPatientHeader _header;
	AppBaseRecyclerView _list;
	AppNoDataFull _noData;
	LinearLayout _loader;
	FilterFooter _footer;

	protected override void CreateView()
	{
		_view = CreateView<LinearLayout>(Context, ViewBuilder.Match, ViewBuilder.Match);
		_view.SetBackgroundColor(Colors.Background.ToColor());
		_view.Orientation = Orientation.Vertical;

		// Top padding equal to the status bar height keeps the navigation bar out from under it.
		_view.SetPaddingTop(ScreenUtils.GetStatusBarHeight());
		var navBar = CreateView<AppNavigationBar>(Context, ViewBuilder.Match, Dimensions.NavigationBarHeight);
		navBar.Title = ViewModel.Title;
		_view.AddView(navBar);

		_header = CreateView<AppPatientHeader>(Context, ViewBuilder.Match, ViewBuilder.Wrap);
		_header.SetCommand(ViewModel.C_SwitchRelation);
		_header.SetMargins(Dimensions.Padding, 0, Dimensions.Padding, Dimensions.Padding);
		_view.AddView(_header);

		// Height 0 combined with the weight of 1 set below lets the list area take whatever height
		// the bar, header and footer leave.
		var listParent = CreateView<RelativeLayout>(Context, ViewBuilder.Match, 0);
		_list = CreateView<AppBaseRecyclerView>(Context);
		_list.SetBackgroundColor(Colors.White.ToColor());
		// Each selector pairs an item type that can appear in the flattened Items with the view
		// holder type used to draw it.
		_list.AddSelector(typeof(SkeletonListTitleItem), typeof(SkeletonListTitle));
		_list.AddSelector(typeof(SkeletonCareCostItem), typeof(SkeletonCareCostLine));
		_list.AddSelector(typeof(DateListHeaderItem), typeof(DateListItem));
		_list.AddSelector(typeof(CareCostItem), typeof(CareCostLine));
		_list.AddSelector(typeof(SecondaryNoticeHelperItem), typeof(SecondaryNoticeHelper));
		_list.AddSelector(typeof(HtmlItemView), typeof(HtmlListItem));
		_list.BindingContext = BindingContext;
		listParent.AddView(_list);
		_list.ItemClick = ViewModel.C_ItemTapped;

		// The no-data panel is added after the list in the same RelativeLayout, so it sits over
		// it; HasData hides whichever of the two does not apply.
		_noData = CreateView<AppNoDataFull>(Context);
		listParent.AddView(_noData);

		// Full-size white overlay with a centred 64 dp spinner; it is added last so it covers both
		// list and no-data panel, and it starts Gone.
		_loader = CreateView<LinearLayout>(Context, ViewBuilder.Match, ViewBuilder.Match);
		_loader.SetBackgroundColor(Colors.White.ToColor());
		_loader.Gone();
		_loader.SetGravity(GravityFlags.Center);

		var loaderWidget = CreateView<CircleProgressView>(Context, DpToPx(64));
		loaderWidget.SetThickness(4);
		loaderWidget.SetColor(Colors.Primary.ToColor());
		_loader.AddView(loaderWidget);

		listParent.AddView(_loader);

		_view.AddView(listParent);
		listParent.SetWeight(1f);

		_footer = CreateView<FilterFooter>(Context, ViewBuilder.Match, ViewBuilder.Wrap);
		_view.AddView(_footer);

		View.AddView(_view);
	}

	/// <summary>
	/// Write-only, fed by the binding to HasItems: true shows the list and hides the no-data panel,
	/// false does the reverse.
	/// </summary>
	public bool HasData
	{
		set
		{
			_noData.Visibility = value ? ViewStates.Gone : ViewStates.Visible;
			_list.Visibility = value ? ViewStates.Visible : ViewStates.Gone;
		}
	}

	protected override string TabLayoutResourceId => Teltarex.WhiteLabel.Android.Base.Common.Constants.MAINACTIVITY_TABS;
	protected override string ViewPagerResourceId => Teltarex.WhiteLabel.Android.Base.Common.Constants.MAINACTIVITY_PAGER;

	protected override Type ActivityHostViewModelType => typeof(MainViewModel);
	protected override bool IsMainError => true;

	public CareCostsOverviewFragment()
	{

	}

	protected override void Bind()
	{
		var set = this.CreateBindingSet<CareCostsOverviewFragment, OverviewViewModel>();

		// Name and relation number are bound through CurrentItem, so they update whenever
		// CurrentItem changes.
		set.Bind(_header).For(v => v.CurrentItem).To(vm => vm.CurrentItem);
		set.Bind(_header).For(v => v.Name).To(vm => vm.CurrentItem.DisplayName);
		set.Bind(_header).For(v => v.RelationNumber).To(vm => vm.CurrentItem.DisplayRelationnumber);
		// The header is enabled only while the switch-relation command reports that it can
		// execute.
		set.Bind(_header).For("IsEnabled").To(vm => vm.C_SwitchRelation.CanExecuteResult);

		// FlattenListConverter turns Items into the single sequence of rows the list shows.
		set.Bind(_list).For(v => v.ItemsSource).To(vm => vm.Items).WithConversion(new FlattenListConverter());

		set.Bind(_noData).For(v => v.Title).To(vm => vm.DisplayNoDataTitle);
		set.Bind(_noData).For(v => v.Body).To(vm => vm.DisplayNoDataBody);
		// Drives the HasData setter above from HasItems.
		set.Bind(this).For(nameof(HasData)).To(vm => vm.HasItems);

		set.Bind(_footer.Button).For(v => v.Command).To(vm => vm.C_Filter);
		// The visibility properties are bound to the command objects themselves rather than to
		// boolean flags.
		set.Bind(_footer).For("ButtonVisibility").To(vm => vm.C_Filter);
		set.Bind(_footer).For("DeleteCommand").To(vm => vm.C_ClearFilter);
		set.Bind(_footer).For("DeleteVisibility").To(vm => vm.C_ClearFilter);

		// None of the bindings above take effect until Apply runs.
		set.Apply();
	}
}

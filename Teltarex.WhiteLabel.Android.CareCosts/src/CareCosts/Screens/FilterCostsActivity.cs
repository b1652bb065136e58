/*
 * Builds the cost filter screen in code and binds it to a FilterViewModel. CreateView stacks a
 * navigation bar, a weighted scroll view and a filter footer in the root layout. The scroll view
 * holds the period title with a year row and a month row. Below that comes the care-type title,
 * then either a notice or a row of care-type chips. Every chip list shares the activity's binding
 * context. All bindings are declared in one set applied at the end, so each field must already
 * hold its view by then. Back presses run the view model's close command and do nothing when that
 * command is null.
 */
using Teltarex.WhiteLabel.Android.Base;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Android.Base.UI.ViewHolders;
using Teltarex.WhiteLabel.Core.ViewModels.Costs;

using Android.Content.PM;
using Android.Views;
using Android.Widget;

using AndroidX.RecyclerView.Widget;

using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.UI;
using Zaldenia.Android.Utils;
using MvvmCross.Binding.BindingContext;
using BaseResources = Teltarex.WhiteLabel.Android.Base.Common.Resources;
using CoreColors = Teltarex.WhiteLabel.Core.UI.Colors;

namespace Teltarex.WhiteLabel.Android.CareCosts.Screens
{
    [MvvmCross.Platforms.Android.Presenters.Attributes.MvxActivityPresentation]
    [global::Android.App.Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class FilterCostsActivity : AppActivity<FilterViewModel>
    {
        // ************************************ private fields

        private FilterFooter _footer;
        private AppNavigationBar _topBar;

        private TextView _period;
        /// <summary>
        /// Horizontal chip rows for years and for months; their items come only through the
        /// ItemsSource bindings.
        /// </summary>
        private AppBaseRecyclerView _yearList;
        private AppBaseRecyclerView _monthList;

        private TextView _careType;
        /// <summary>
        /// Notice shown in place of the care-type chips when the view model reports there are none.
        /// </summary>
        private TextView _noCareTypes;
        private AppBaseRecyclerView _typeList;

        // ************************************ to be bound properties

        public bool HasCareTypes
        {
            // The "no care types" message is shown only when HasCareTypes is false, and it stays
            // unchanged until the binding sets the property.
            set => _noCareTypes.Visibility = (value) ? ViewStates.Gone : ViewStates.Visible;
        }

        /// <summary>
        /// Navigation bar; the period (a row of year chips and a row of month chips) and the care types (or a
        /// notice when there are none) in a scroll view; the filter footer with the apply and clear actions.
        /// </summary>
        protected override void CreateView()
        {
            View.Orientation = global::Android.Widget.Orientation.Vertical;
            View.SetBackgroundColor(CoreColors.White.ToColor());

            _topBar = ViewBuilder.CreateView<AppNavigationBar>(this, ViewBuilder.Match, BaseResources.Dimensions.NavigationBarHeight);
            _topBar.SetBackgroundColor(CoreColors.Background.ToColor());
            View.AddView(_topBar);

            // Height 0 with weight 1 makes the scroll view fill whatever height the bar and footer
            // leave, so the footer stays on screen however long the content is. The weight is set
            // after AddView, once the view carries its parent's layout parameters.
            var scrollView = ViewBuilder.CreateView<AndroidX.Core.Widget.NestedScrollView>(this, ViewBuilder.Match, 0);
            View.AddView(scrollView);
            scrollView.SetWeight(1);

            var content = ViewBuilder.CreateView<LinearLayout>(this, ViewBuilder.Match, ViewBuilder.Wrap);
            content.Orientation = global::Android.Widget.Orientation.Vertical;
            content.SetPadding(BaseResources.Dimensions.Padding);
            scrollView.AddView(content);

            _period = ViewBuilder.CreateView<TextView>(this, ViewBuilder.Match, ViewBuilder.Wrap);
            _period.SetSize(BaseResources.Dimensions.ButtonTitleSize);
            _period.SetFont(BaseResources.Fonts.Bold);
            _period.SetTextColor(CoreColors.Text.ToColor());
            _period.SetMarginBottom(BaseResources.Dimensions.Padding);
            content.AddView(_period);

            _yearList = ViewBuilder.CreateView<AppBaseRecyclerView>(this, ViewBuilder.Match, ViewBuilder.Wrap);
            // Horizontal, non-reversed layout, so the chips scroll sideways in a single row.
            _yearList.SetLayoutManager(new LinearLayoutManager(this, LinearLayoutManager.Horizontal, false));
            _yearList.AddSelector(typeof(FilterCommandItem), typeof(Core.Commands.BaseFilterCommand));
            _yearList.BindingContext = BindingContext;
            content.AddView(_yearList);

            // This margin is applied after the year list is added and leaves a 4dp gap between the
            // year row and the month row.
            _yearList.SetMarginBottom(4.DpToPx());
            _monthList = ViewBuilder.CreateView<AppBaseRecyclerView>(this, ViewBuilder.Match, ViewBuilder.Wrap);
            _monthList.SetLayoutManager(new LinearLayoutManager(this, LinearLayoutManager.Horizontal, false));
            _monthList.AddSelector(typeof(FilterCommandItem), typeof(Core.Commands.BaseFilterCommand));
            _monthList.BindingContext = BindingContext;
            content.AddView(_monthList);

            // Double padding separates the period section from the care-type section.
            _monthList.SetMarginBottom(BaseResources.Dimensions.DoublePadding);

            _careType = ViewBuilder.CreateView<TextView>(this, ViewBuilder.Match, ViewBuilder.Wrap);
            _careType.SetSize(BaseResources.Dimensions.ButtonTitleSize);
            _careType.SetFont(BaseResources.Fonts.Bold);
            _careType.SetTextColor(CoreColors.Text.ToColor());
            _careType.SetMarginBottom(BaseResources.Dimensions.Padding);
            content.AddView(_careType);

            _noCareTypes = ViewBuilder.CreateView<TextView>(this, ViewBuilder.Match, ViewBuilder.Wrap);
            _noCareTypes.SetFont(BaseResources.Fonts.Regular);
            _noCareTypes.SetSize(BaseResources.Dimensions.TextSize);
            _noCareTypes.SetTextColor(CoreColors.Text.ToColor());
            // Starts hidden so nothing shows before the HasCareTypes binding runs; a false value
            // from the view model makes it visible.
            _noCareTypes.Visibility = ViewStates.Gone;
            content.AddView(_noCareTypes);
            _typeList = ViewBuilder.CreateView<AppBaseRecyclerView>(this, ViewBuilder.Match, ViewBuilder.Wrap);
            _typeList.SetLayoutManager(new LinearLayoutManager(this, LinearLayoutManager.Horizontal, false));
            _typeList.AddSelector(typeof(FilterCommandItem), typeof(Core.Commands.BaseFilterCommand));
            _typeList.BindingContext = BindingContext;
            content.AddView(_typeList);

            // Added to the root after the scroll view, so it sits below the weighted area at the
            // bottom of the screen.
            _footer = ViewBuilder.CreateView<FilterFooter>(this, ViewBuilder.Match, ViewBuilder.Wrap);
            View.AddView(_footer);

            // The set is built only after every view above exists; a field still null here would
            // leave its binding without a target.
            var set = this.CreateBindingSet<FilterCostsActivity, FilterViewModel>();
            set.Bind(_topBar).For(v => v.Title).To(vm => vm.Title);
            set.Bind(_period).For(v => v.Text).To(vm => vm.T_Period);
            set.Bind(_yearList).For(v => v.ItemsSource).To(vm => vm.YearFilterCommands);
            // The month row is fed by PeriodFilterCommands, not by a month-specific collection.
            set.Bind(_monthList).For(v => v.ItemsSource).To(vm => vm.PeriodFilterCommands);
            set.Bind(_careType).For(v => v.Text).To(vm => vm.T_CareType);
            set.Bind(_noCareTypes).For(v => v.Text).To(vm => vm.T_NoCareTypes);
            // Binds by name to the write-only HasCareTypes property, which toggles the notice.
            set.Bind(this).For(nameof(HasCareTypes)).To(vm => vm.HasCareTypeFilterCommands);
            set.Bind(_typeList).For(v => v.ItemsSource).To(vm => vm.CareTypeFilterCommands);
            set.Bind(_footer.Button).For(v => v.Command).To(vm => vm.C_ApplyFilter);
            // The footer's visibility properties receive the commands themselves rather than
            // booleans; how a command maps to a visibility is up to FilterFooter.
            set.Bind(_footer).For(nameof(FilterFooter.ButtonVisibility)).To(vm => vm.C_ApplyFilter);
            set.Bind(_footer).For(nameof(FilterFooter.DeleteCommand)).To(vm => vm.C_ClearFilter);
            set.Bind(_footer).For(nameof(FilterFooter.DeleteVisibility)).To(vm => vm.C_ClearFilter);
            // None of the bindings above reach the views until Apply runs.
            set.Apply();
        }

        // ************************************ public methods

        public override void OnBackPressed() => ViewModel.C_Close?.Execute();
    }
}

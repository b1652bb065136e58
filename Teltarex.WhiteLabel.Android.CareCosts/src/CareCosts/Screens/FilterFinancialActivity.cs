/*
 * Builds the financial filter screen in code and binds it to the FilterViewModel from the
 * Financial namespace. CreateView stacks a navigation bar, a weighted scroll view and a filter
 * footer. Three helper methods fill the scroll content, each returning a padded section for
 * invoice categories, period or invoice status and storing its title and list views in fields. The
 * binding set is created only after those helpers run, because it binds to the fields they assign.
 * Back presses run the view model's close command and do nothing when it is null.
 */
using Teltarex.WhiteLabel.Android.Base;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Android.Base.UI.ViewHolders;
using Teltarex.WhiteLabel.Core.ViewModels.Financial;

using Android.Content.PM;
using Android.Widget;

using AndroidX.RecyclerView.Widget;

using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.UI;
using Zaldenia.Android.Utils;
using MvvmCross.Binding.BindingContext;
using BaseResources = Teltarex.WhiteLabel.Android.Base.Common.Resources;
using CoreColors = Teltarex.WhiteLabel.Core.UI.Colors;
using Colors = Teltarex.WhiteLabel.Core.UI.Colors;

namespace Teltarex.WhiteLabel.Android.CareCosts.Screens
{
    /// <summary>
    /// Shown by MvvmCross as its own activity and locked to portrait orientation.
    /// </summary>
    [MvvmCross.Platforms.Android.Presenters.Attributes.MvxActivityPresentation]
    [global::Android.App.Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class FilterFinancialActivity : AppActivity<FilterViewModel>
    {
        // ************************************ private fields

        private TextView _title1;
        /// <summary>
        /// Chip row for invoice categories, placed under _title1.
        /// </summary>
        private AppBaseRecyclerView _list1;

        private TextView _title2;
        /// <summary>
        /// The two stacked period rows: _list2a takes DefaultPeriodFilterCommands, _list2b takes
        /// PeriodFilterCommands.
        /// </summary>
        private AppBaseRecyclerView _list2a;
        private AppBaseRecyclerView _list2b;

        private TextView _title3;
        private AppBaseRecyclerView _list3;

        private AppNavigationBar _topBar;
        private FilterFooter _footer;

        /// <summary>
        /// Navigation bar; the bills (invoice categories), period and status sections in a scroll view; the
        /// filter footer with the apply and clear actions.
        /// </summary>
        protected override void CreateView()
        {
            View.Orientation = global::Android.Widget.Orientation.Vertical;
            View.SetBackgroundColor(CoreColors.White.ToColor());

            _topBar = ViewBuilder.CreateView<AppNavigationBar>(this, ViewBuilder.Match, BaseResources.Dimensions.NavigationBarHeight);
            _topBar.SetBackgroundColor(CoreColors.Background.ToColor());
            View.AddView(_topBar);

            // Height 0 plus weight 1, set after AddView, lets the scroll view take all height
            // between the bar and the footer.
            var scrollView = ViewBuilder.CreateView<AndroidX.Core.Widget.NestedScrollView>(this, ViewBuilder.Match, 0);
            View.AddView(scrollView);
            scrollView.SetWeight(1);

            var content = ViewBuilder.CreateView<LinearLayout>(this, ViewBuilder.Match, ViewBuilder.Wrap);
            content.Orientation = global::Android.Widget.Orientation.Vertical;
            // No padding here, unlike the sections: each section builder pads its own block.
            scrollView.AddView(content);
            // These calls run in display order and must come before the binding set, since they
            // assign _title1 through _list3; without them every section binding would target a
            // null field.
            content.AddView(Bills());
            content.AddView(Period());
            content.AddView(Status());

            // Added after the scroll view so it stays pinned below the scrolling sections.
            _footer = ViewBuilder.CreateView<FilterFooter>(this, ViewBuilder.Match, ViewBuilder.Wrap);
            View.AddView(_footer);

            // The set covers the bar, all three sections and the footer in one place.
            var set = this.CreateBindingSet<FilterFinancialActivity, FilterViewModel>();
            set.Bind(_topBar).For(v => v.Title).To(vm => vm.Title);
            set.Bind(_title1).For(v => v.Text).To(vm => vm.T_ShowInvoiceCategories);
            set.Bind(_list1).For(v => v.ItemsSource).To(vm => vm.InvoiceCategoryFilterCommands);
            set.Bind(_title2).For(v => v.Text).To(vm => vm.T_Period);
            // The first period row shows the default periods and the second row shows the period
            // commands.
            set.Bind(_list2a).For(v => v.ItemsSource).To(vm => vm.DefaultPeriodFilterCommands);
            set.Bind(_list2b).For(v => v.ItemsSource).To(vm => vm.PeriodFilterCommands);
            set.Bind(_title3).For(v => v.Text).To(vm => vm.T_ShowInvoiceStatus);
            set.Bind(_list3).For(v => v.ItemsSource).To(vm => vm.InvoiceStatusFilterCommands);
            set.Bind(_footer.Button).For(v => v.Command).To(vm => vm.C_ApplyFilter);
            // Visibility is bound to the command object itself; FilterFooter decides what a given
            // command value means for visibility.
            set.Bind(_footer).For(nameof(FilterFooter.ButtonVisibility)).To(vm => vm.C_ApplyFilter);
            set.Bind(_footer).For(nameof(FilterFooter.DeleteCommand)).To(vm => vm.C_ClearFilter);
            set.Bind(_footer).For(nameof(FilterFooter.DeleteVisibility)).To(vm => vm.C_ClearFilter);
            // The bindings take effect only once Apply runs.
            set.Apply();
        }

        // ************************************ public methods

        public override void OnBackPressed() => ViewModel.C_Close?.Execute();

        // ************************************ private methods

        private LinearLayout Bills()
        {
            // Each section builder returns a padded vertical block with a bold title above
            // horizontal lists of filter chips. The fields it assigns must exist before any
            // bindings refer to them.
            LinearLayout content = ViewBuilder.CreateView<LinearLayout>(this, ViewBuilder.Match, ViewBuilder.Wrap);
            // Orientation resolves to Android.Widget.Orientation through the using directive,
            // which is the same value CreateView writes out in full.
            content.Orientation = Orientation.Vertical;
            // Dimensions, Fonts and Colors here are the same resources CreateView reaches as
            // BaseResources and CoreColors. BaseResources aliases the imported
            // Base.Common.Resources namespace, and Colors and CoreColors alias the same type.
            content.SetPadding(Dimensions.Padding);

            _title1 = ViewBuilder.CreateView<TextView>(this, ViewBuilder.Match, ViewBuilder.Wrap);
            _title1.SetSize(Dimensions.ButtonTitleSize);
            _title1.SetFont(Fonts.Bold);
            _title1.SetTextColor(Colors.Text.ToColor());
            _title1.SetMarginBottom(Dimensions.Padding);

            _list1 = ViewBuilder.CreateView<AppBaseRecyclerView>(this, ViewBuilder.Match, ViewBuilder.Wrap);
            _list1.SetLayoutManager(new LinearLayoutManager(this, LinearLayoutManager.Horizontal, false));
            // The selector maps BaseFilterCommand items to FilterCommandItem rows. A list without
            // it has no holder for these items.
            _list1.AddSelector(typeof(FilterCommandItem), typeof(Core.Commands.BaseFilterCommand));
            // The lists share the activity's binding context so the chip commands bind to the same
            // view model.
            _list1.BindingContext = BindingContext;

            // The title is added first so it sits above its list in the vertical block.
            content.AddView(_title1);
            content.AddView(_list1);

            return content;
        }

        private LinearLayout Period()
        {
            LinearLayout content = ViewBuilder.CreateView<LinearLayout>(this, ViewBuilder.Match, ViewBuilder.Wrap);
            content.Orientation = Orientation.Vertical;
            content.SetPadding(Dimensions.Padding);

            _title2 = ViewBuilder.CreateView<TextView>(this, ViewBuilder.Match, ViewBuilder.Wrap);
            _title2.SetSize(Dimensions.ButtonTitleSize);
            _title2.SetFont(Fonts.Bold);
            _title2.SetTextColor(Colors.Text.ToColor());
            _title2.SetMarginBottom(Dimensions.Padding);

            // The first period row holds the default period chips, bound in CreateView.
            _list2a = ViewBuilder.CreateView<AppBaseRecyclerView>(this, ViewBuilder.Match, ViewBuilder.Wrap);
            _list2a.SetLayoutManager(new LinearLayoutManager(this, LinearLayoutManager.Horizontal, false));
            _list2a.AddSelector(typeof(FilterCommandItem), typeof(Core.Commands.BaseFilterCommand));
            _list2a.BindingContext = BindingContext;
            // The 4dp gap separates the two stacked period rows, so the two lists do not touch.
            _list2a.SetMarginBottom(ViewExtensions.DpToPx(4));

            // Period uses two horizontal lists, one under the other, each with its own selector
            // and binding context.
            _list2b = ViewBuilder.CreateView<AppBaseRecyclerView>(this, ViewBuilder.Match, ViewBuilder.Wrap);
            _list2b.SetLayoutManager(new LinearLayoutManager(this, LinearLayoutManager.Horizontal, false));
            _list2b.AddSelector(typeof(FilterCommandItem), typeof(Core.Commands.BaseFilterCommand));
            _list2b.BindingContext = BindingContext;

            content.AddView(_title2);
            content.AddView(_list2a);
            content.AddView(_list2b);

            return content;
        }

        /// <summary>
        /// Same shape as Bills, with one title and one chip row, here for invoice statuses.
        /// </summary>
        private LinearLayout Status()
        {
            LinearLayout content = ViewBuilder.CreateView<LinearLayout>(this, ViewBuilder.Match, ViewBuilder.Wrap);
            content.Orientation = Orientation.Vertical;
            content.SetPadding(Dimensions.Padding);

            _title3 = ViewBuilder.CreateView<TextView>(this, ViewBuilder.Match, ViewBuilder.Wrap);
            _title3.SetSize(Dimensions.ButtonTitleSize);
            _title3.SetFont(Fonts.Bold);
            _title3.SetTextColor(Colors.Text.ToColor());
            _title3.SetMarginBottom(Dimensions.Padding);

            // Like the other lists it gets a horizontal layout manager, the FilterCommandItem
            // selector and the shared binding context.
            _list3 = ViewBuilder.CreateView<AppBaseRecyclerView>(this, ViewBuilder.Match, ViewBuilder.Wrap);
            _list3.SetLayoutManager(new LinearLayoutManager(this, LinearLayoutManager.Horizontal, false));
            _list3.AddSelector(typeof(FilterCommandItem), typeof(Core.Commands.BaseFilterCommand));
            _list3.BindingContext = BindingContext;

            // Title above list again; the returned block is added last, so it appears below the
            // period section.
            content.AddView(_title3);
            content.AddView(_list3);

            return content;
        }
    }
}

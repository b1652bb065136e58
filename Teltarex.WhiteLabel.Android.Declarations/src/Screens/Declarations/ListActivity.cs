/*
 * Lists the user's submitted declarations above a footer with a full-width button for submitting a
 * new one. CreateView builds the status-bar-padded root, the navigation bar, the list and the
 * footer, and it registers one cell per item type the list can hold. Bind then connects the title,
 * the flattened items, row taps and the button to the view model. Bind uses the fields that
 * CreateView assigns, so those views must exist before it runs.
 */
using Android.App;
using Android.Content.PM;
using Android.Views;
using Android.Widget;
using MvvmCross.Binding.BindingContext;
using Teltarex.WhiteLabel.Android.Base;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Android.Base.UI.Elements.Skeleton;
using Teltarex.WhiteLabel.Android.Base.UI.ViewHolders;
using Teltarex.WhiteLabel.Android.Base.UI.ViewHolders.CareCost;
using Teltarex.WhiteLabel.Android.Declarations.UI.ViewHolders;
using Teltarex.WhiteLabel.Core.BL.Api;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.Declarations.ViewModels.Declarations;
using Teltarex.WhiteLabel.Core.UI;
using Zaldenia.Android.Base.Mvx.Converters;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.UI;
using Zaldenia.Android.Utils;
using Zaldenia.Core.BL.List;

namespace Teltarex.WhiteLabel.Android.Declarations.Screens.Declarations
{
    /// <summary>
    /// The submitted declarations, grouped by the month they were received (placeholders while
    /// loading), with the button to submit a new one.
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class ListActivity : AppActivity<ListViewModel>
    {
        /// <summary>
        /// Assigned in CreateView and read by Bind.
        /// </summary>
        private AppNavigationBar _topBar;
        private AppBaseRecyclerView _list;
        private AppButton _declare;

        protected override void CreateView()
        {
            // Padding the root by the status bar height pushes the navigation bar below the system
            // status bar.
            View.SetPaddingTop(ScreenUtils.GetStatusBarHeight());
            View.SetBackgroundColor(Colors.Background.ToColor());

            _topBar = ViewBuilder.CreateView<AppNavigationBar>(this, ViewBuilder.Match, Dimensions.NavigationBarHeight);
            // The title is set straight from the view model here, and Bind also binds it, so later
            // changes to Title reach the bar.
            _topBar.Title = ViewModel.Title;
            View.AddView(_topBar);

            // Height 0 with weight 1: the declarations take what the footer leaves.
            _list = ViewBuilder.CreateView<AppBaseRecyclerView>(this, ViewBuilder.Match, 0);
            _list.SetBackgroundColor(Colors.White.ToColor());
            // Each selector pairs a cell view with the item type it renders, and the list chooses
            // a cell by the item's type.
            _list.AddSelector(typeof(SkeletonListTitleItem), typeof(SkeletonListTitle));
            _list.AddSelector(typeof(SkeletonRestitutionDeclarationItem), typeof(SkeletonRestitutionDeclaration));
            // The type is qualified because, inside this namespace, the bare name
            // RestitutionDeclaration resolves to the sibling namespace
            // Screens.RestitutionDeclaration before the file's using directives are searched.
            _list.AddSelector(typeof(RestitutionDeclarationItem), typeof(Core.BL.Api.RestitutionDeclaration));
            _list.AddSelector(typeof(DateListHeaderItem), typeof(DateListItem));
            _list.AddSelector(typeof(HtmlItemView), typeof(HtmlListItem));
            _list.BindingContext = BindingContext;
            View.AddView(_list);
            _list.SetWeight(1);

            // Wrap height sizes the footer to its padding plus the button's ButtonHeight, and the
            // weighted list takes the rest.
            var footer = ViewBuilder.CreateView<LinearLayout>(this, ViewBuilder.Match, ViewBuilder.Wrap);
            footer.SetBackgroundColor(Colors.White.ToColor());
            footer.SetPadding(Dimensions.Padding);
            View.AddView(footer);

            _declare = ViewBuilder.CreateView<AppButton>(this, ViewBuilder.Match, Dimensions.ButtonHeight);
            footer.AddView(_declare);
        }

        protected override void Bind()
        {
            base.Bind();

            var set = this.CreateBindingSet<ListActivity, ListViewModel>();
            set.Bind(_topBar).For(v => v.Title).To(x => x.Title);
            // Month groups are flattened: their header row, then the declarations of the month.
            set.Bind(_list).For(v => v.ItemsSource).To(x => x.Items).WithConversion(new FlattenListConverter());
            // A tapped row is handed to the view model's C_ItemTapped command.
            set.Bind(_list).For(v => v.ItemClick).To(x => x.C_ItemTapped);
            // Here the target is named by string rather than by expression, and tapping the button
            // runs C_Declare.
            set.Bind(_declare).For("Command").To(x => x.C_Declare);
            set.Apply();
        }
    }
}

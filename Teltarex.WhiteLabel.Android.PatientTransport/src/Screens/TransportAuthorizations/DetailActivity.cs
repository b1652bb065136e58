/*
 * Builds the detail screen of one transport authorization in code and binds it to DetailViewModel.
 * CreateView stacks the navigation bar, the insured's name, the field list and a footer holding
 * the edit button. Bind relies on the views CreateView made, then ties their title, text, items
 * and command to the view model. The footer starts hidden, and only the EditCommand binding can
 * show it, so the edit button appears only when the view model offers an edit command.
 */
using Android.App;
using Android.Content.PM;
using Android.Views;
using Android.Widget;
using MvvmCross.Binding.BindingContext;
using Teltarex.WhiteLabel.Android.Base;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Android.Base.UI.ViewHolders;
using Teltarex.WhiteLabel.Android.Base.UI.ViewHolders.CareCost;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.UI;
using Teltarex.WhiteLabel.Core.ViewModels.PatientTransport.TransportAuthorizations;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.UI;
using Zaldenia.Android.Utils;
using Zaldenia.Core.BL.List;
using Zaldenia.Core.Commands;

namespace Teltarex.WhiteLabel.Android.PatientTransport.Screens.TransportAuthorizations
{
    /// <summary>
    /// One transport authorization: navigation bar with its description, the insured's name, the
    /// list of its fields (with a warning when it almost expires) and the edit button when the
    /// account may change it.
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class DetailActivity : AppActivity<DetailViewModel>
    {
        private AppNavigationBar _topBar;
        private TextView _insured;
        private AppBaseRecyclerView _list;
        private LinearLayout _footer;
        private AppButton _edit;

        protected override void CreateView()
        {
            // Pads the top by the status bar height so the navigation bar starts below the status
            // bar.
            View.SetPaddingTop(ScreenUtils.GetStatusBarHeight());
            View.SetBackgroundColor(Colors.Background.ToColor());

            _topBar = ViewBuilder.CreateView<AppNavigationBar>(this, ViewBuilder.Match, Dimensions.NavigationBarHeight);
            // Set once here so the bar has a title at once; the binding in Bind keeps it current
            // afterwards.
            _topBar.Title = ViewModel.Title;
            View.AddView(_topBar);

            _insured = ViewBuilder.CreateView<TextView>(this, ViewBuilder.Match, ViewBuilder.Wrap);
            _insured.SetPadding(Dimensions.Padding, Dimensions.Padding / 2);
            _insured.SetFont(Base.Common.Resources.Fonts.Bold);
            _insured.SetSize(Dimensions.TextSize);
            _insured.SetTextColor(Colors.Text.ToColor());
            View.AddView(_insured);

            // Height 0 with weight 1: the fields take what the footer leaves.
            _list = ViewBuilder.CreateView<AppBaseRecyclerView>(this, ViewBuilder.Match, 0);
            _list.SetBackgroundColor(Colors.White.ToColor());
            // Each selector pairs an item type with its view holder: NoticeHelper items show as
            // notices and BaseListItem items as field rows.
            _list.AddSelector(typeof(NoticeHelperView), typeof(NoticeHelper));
            _list.AddSelector(typeof(BaseListItemItem), typeof(BaseListItem));
            _list.BindingContext = BindingContext;
            View.AddView(_list);
            _list.SetWeight(1);

            _footer = ViewBuilder.CreateView<LinearLayout>(this, ViewBuilder.Match, ViewBuilder.Wrap);
            _footer.SetBackgroundColor(Colors.White.ToColor());
            _footer.SetPadding(Dimensions.Padding);
            // Hidden from the start, so the list fills down to the bottom until a non-null edit
            // command arrives.
            _footer.Visibility = ViewStates.Gone;
            View.AddView(_footer);

            _edit = ViewBuilder.CreateView<AppButton>(this, ViewBuilder.Match, Dimensions.ButtonHeight);
            _footer.AddView(_edit);
        }

        protected override void Bind()
        {
            base.Bind();

            var set = this.CreateBindingSet<DetailActivity, DetailViewModel>();
            set.Bind(_topBar).For(v => v.Title).To(x => x.Title);
            set.Bind(_insured).For(v => v.Text).To(x => x.InsuredName);
            set.Bind(_list).For(v => v.ItemsSource).To(x => x.Items);
            // C_Edit is bound twice: the button runs the command, while the binding on this
            // activity only uses whether it is null to toggle the footer.
            set.Bind(_edit).For("Command").To(x => x.C_Edit);
            set.Bind(this).For(nameof(EditCommand)).To(x => x.C_Edit);
            set.Apply();
        }

        /// <summary>
        /// The edit command: the footer shows only when there is one.
        /// </summary>
        public ZaldeniaCommand EditCommand
        {
            // Write-only: a null command gives Gone and any other value gives Visible, so a view
            // model without C_Edit keeps the button hidden.
            set => _footer.Visibility = value != null ? ViewStates.Visible : ViewStates.Gone;
        }
    }
}

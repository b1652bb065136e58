/*
 * Builds the transport authorization overview in code and binds it to OverviewViewModel.
 * CreateView stacks the navigation bar, a patient header that switches the insured, a tab strip, a
 * pager and a footer with the request button. The tabs and pager get fixed ids from shared
 * constants, so the approved and expired list fragments are shown in them. Bind relies on the
 * views CreateView made and ties the title, current insured, header state and request command to
 * the view model. The footer stays hidden unless RequestCommand receives a command.
 */
using Android.App;
using Android.Content.PM;
using Android.Views;
using Android.Widget;
using AndroidX.ViewPager.Widget;
using Google.Android.Material.Tabs;
using MvvmCross.Binding.BindingContext;
using Teltarex.WhiteLabel.Android.Base;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Core.UI;
using Teltarex.WhiteLabel.Core.ViewModels.PatientTransport.TransportAuthorizations;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.UI;
using Zaldenia.Android.Utils;
using Zaldenia.Core.Commands;

namespace Teltarex.WhiteLabel.Android.PatientTransport.Screens.TransportAuthorizations
{
    /// <summary>
    /// Transport authorizations of the chosen insured: navigation bar, the insured (switchable),
    /// the approved / expired tabs over the pager the list fragments are shown in, and the request
    /// button when the account may request transport.
    /// </summary>
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class OverviewActivity : AppActivity<OverviewViewModel>
    {
        private AppNavigationBar _topBar;
        private AppPatientHeader _header;
        private TabLayout _tabs;
        private ViewPager _pager;
        private LinearLayout _footer;
        private AppButton _request;

        protected override void CreateView()
        {
            View.SetPaddingTop(ScreenUtils.GetStatusBarHeight());
            View.SetBackgroundColor(Colors.Background.ToColor());

            _topBar = ViewBuilder.CreateView<AppNavigationBar>(this, ViewBuilder.Match, Dimensions.NavigationBarHeight);
            _topBar.Title = ViewModel.Title;
            View.AddView(_topBar);

            _header = ViewBuilder.CreateView<AppPatientHeader>(this, ViewBuilder.Match, ViewBuilder.Wrap);
            // The header runs the switch command itself; its enabled state is bound separately in
            // Bind.
            _header.SetCommand(ViewModel.C_SwitchRelation);
            View.AddView(_header);
            // Margins are set only after the header has been added to the view.
            _header.SetMargins(Dimensions.Padding, 0);

            // The tabs and pager carry the ids the list fragments present themselves in.
            _tabs = ViewBuilder.CreateView<TabLayout>(this, ViewBuilder.Match, ViewBuilder.Wrap);
            _tabs.Id = Base.Common.Constants.TRANSPORTAUTHORIZATION_TABS.Id();
            _tabs.SetBackgroundColor(Colors.Background.ToColor());
            View.AddView(_tabs);

            // Height 0 with weight 1: the pages take what the footer leaves.
            _pager = ViewBuilder.CreateView<ViewPager>(this, ViewBuilder.Match, 0);
            // The pager needs a fixed id as well, because the fragment pages are placed in it by
            // that id.
            _pager.Id = Base.Common.Constants.TRANSPORTAUTHORIZATION_PAGER.Id();
            View.AddView(_pager);
            _pager.SetWeight(1);

            _footer = ViewBuilder.CreateView<LinearLayout>(this, ViewBuilder.Match, ViewBuilder.Wrap);
            _footer.SetBackgroundColor(Colors.White.ToColor());
            _footer.SetPadding(Dimensions.Padding);
            // Hidden from the start; it shows only when the RequestCommand setter gets a non-null
            // command.
            _footer.Visibility = ViewStates.Gone;
            View.AddView(_footer);

            _request = ViewBuilder.CreateView<AppButton>(this, ViewBuilder.Match, Dimensions.ButtonHeight);
            _footer.AddView(_request);
        }

        protected override void Bind()
        {
            base.Bind();

            var set = this.CreateBindingSet<OverviewActivity, OverviewViewModel>();
            set.Bind(_topBar).For(v => v.Title).To(x => x.Title);
            set.Bind(_header).For(v => v.CurrentItem).To(x => x.CurrentItem);
            // Binding IsEnabled to CanExecuteResult disables the header whenever switching the
            // insured cannot run.
            set.Bind(_header).For(nameof(AppPatientHeader.IsEnabled)).To(x => x.C_SwitchRelation.CanExecuteResult);
            set.Bind(_request).For("Command").To(x => x.C_Request);
            // C_Request is bound twice: the button runs it, while the binding on this activity
            // only checks whether it is null to show or hide the footer.
            set.Bind(this).For(nameof(RequestCommand)).To(x => x.C_Request);
            set.Apply();
        }

        /// <summary>
        /// The request command: the footer shows only when there is one.
        /// </summary>
        public ZaldeniaCommand RequestCommand
        {
            // Write-only: a null command gives Gone and any other value gives Visible, so accounts
            // without C_Request never see the button and the pager fills the space.
            set => _footer.Visibility = value != null ? ViewStates.Visible : ViewStates.Gone;
        }
    }
}

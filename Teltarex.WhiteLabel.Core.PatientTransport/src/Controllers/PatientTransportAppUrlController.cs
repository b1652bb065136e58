/*
 * Routes incoming app links for the patient transport module to screens. Overview, approved and
 * expired links all open the overview, with the account's view-enabled flag passed as the check.
 * The approved and expired links then switch to their own tab. Request links open the request
 * screen, with the request-enabled flag as the check. Contact and terms links open with no check,
 * and any other action is ignored.
 */
using Teltarex.WhiteLabel.Core.BL.Api;
using Teltarex.WhiteLabel.Core.ViewModels.PatientTransport;
using Teltarex.WhiteLabel.Core.ViewModels.PatientTransport.TransportAuthorizations;

namespace Teltarex.WhiteLabel.Core.Controllers
{
    public class PatientTransportAppUrlController : BaseAppUrlController
    {
        /// <summary>
        /// Being async void, this method cannot be awaited by the code that raises the event, so
        /// that code is not told when navigation finishes.
        /// </summary>
        public override async void HandleAppUrlEvent(AppUrlEventArgs args)
        {
            switch (args.Action)
            {
                case AppLinkAction.PatientTransport:
                case AppLinkAction.Approved:
                case AppLinkAction.Expired:
                    await Navigate<OverviewViewModel>(args, account => account.IsViewPatientTransportEnabled, true);
                    // SwitchTab is awaited only after Navigate has completed, and a plain
                    // PatientTransport link switches no tab.
                    if (args.Action == AppLinkAction.Approved)
                    {
                        await SwitchTab(typeof(ApprovedListViewModel));
                    }
                    else if (args.Action == AppLinkAction.Expired)
                    {
                        await SwitchTab(typeof(ExpiredListViewModel));
                    }
                    break;
                case AppLinkAction.RequestTransportAuthorization:
                    await Navigate<RequestViewModel>(args, account => account.IsRequestPatientTransportEnabled, true);
                    break;
                case AppLinkAction.NavigatePatientTransportContact:
                    await Navigate<ContactViewModel>(args, null, false);
                    break;
                case AppLinkAction.Terms:
                    await Navigate<TermsViewModel>(args, null, false);
                    break;
            }
        }
    }
}

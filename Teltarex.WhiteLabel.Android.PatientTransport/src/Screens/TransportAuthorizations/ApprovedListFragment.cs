using MvvmCross.Platforms.Android.Presenters.Attributes;
using Teltarex.WhiteLabel.Android.PatientTransport.Screens.Common;
using Teltarex.WhiteLabel.Core.ViewModels.PatientTransport.TransportAuthorizations;

namespace Teltarex.WhiteLabel.Android.PatientTransport.Screens.TransportAuthorizations
{
    /// <summary>
    /// The approved (current) transport authorizations tab of the overview; list, selectors and
    /// tab placement come from BaseListFragment.
    /// </summary>
    [MvxTabLayoutPresentation]
    public class ApprovedListFragment : BaseListFragment<ApprovedListViewModel>
    {
    }
}

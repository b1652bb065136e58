/*
 * Number input screen for a phone number; all its behaviour comes from the generic base class,
 * typed to PhoneNumberInputViewModel.
 */
using Teltarex.WhiteLabel.Android.SelfArrange.Screens.InputRequests;
using Teltarex.WhiteLabel.Core.ViewModels.InputRequests;

namespace Teltarex.WhiteLabel.Android.PatientTransport.Screens.InputRequest
{
    public class PhoneNumberRequestFragment : BaseNumberInputRequestFragment<PhoneNumberInputViewModel>
    {
    }
}

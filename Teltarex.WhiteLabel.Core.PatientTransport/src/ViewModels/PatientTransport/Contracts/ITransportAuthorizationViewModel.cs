/*
 * MvvmCross view model contract with one async method that loads authorizations.
 */
using MvvmCross.ViewModels;
using System.Threading.Tasks;

namespace Teltarex.WhiteLabel.Core.ViewModels.PatientTransport.Contracts
{
    public interface ITransportAuthorizationViewModel : IMvxViewModel
    {
        Task LoadAuthorizations();
    }
}

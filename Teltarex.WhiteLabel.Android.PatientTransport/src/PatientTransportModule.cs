/*
 * Registers the patient transport screens with MvvmCross, after the base module load, so that each
 * transport authorization view model is shown by its own Android fragment.
 */
using System.Reflection;
using System.Threading.Tasks;
using Android.Content;
using Teltarex.WhiteLabel.Android.PatientTransport.Screens.TransportAuthorizations;
using Teltarex.WhiteLabel.Core.ViewModels.PatientTransport.TransportAuthorizations;
using Zaldenia.Core.Module;
using MvvmCross;

namespace Teltarex.WhiteLabel.Android.PatientTransport
{
    public class PatientTransportModule : BaseModule<Context>
    {
        public override async Task<bool> TryLoad(Assembly coreAssembly)
        {
            // The base result is not checked, so this override returns true whenever both
            // registrations complete.
            await base.TryLoad(coreAssembly);

            var viewsContainer = Mvx.IoCProvider.Resolve<MvvmCross.Views.IMvxViewsContainer>();
            
            // Transport Authorizations
            viewsContainer.Add<ApprovedListViewModel, ApprovedListFragment>();
            viewsContainer.Add<ExpiredListViewModel, ExpiredListFragment>();
            
            return true;
        }
    }
}

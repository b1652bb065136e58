/*
 * Loads the Android declarations module, then registers which fragment MvvmCross shows for the
 * file-input view model.
 */
using Android.Content;
using Teltarex.WhiteLabel.Android.Declarations.Screens.InputRequests;
using Teltarex.WhiteLabel.Core.ViewModels.InputRequests;
using Zaldenia.Core.Module;
using MvvmCross;
using MvvmCross.Views;
using System.Reflection;
using System.Threading.Tasks;

namespace Teltarex.WhiteLabel.Android.Declarations
{
    public class DeclarationsModule : BaseModule<Context>
    {
        public override async Task<bool> TryLoad(Assembly coreAssembly)
        {
            await base.TryLoad(coreAssembly);

            // The views container must already be registered with MvvmCross's IoC provider for
            // Resolve to succeed.
            Mvx.IoCProvider.Resolve<IMvxViewsContainer>().Add<FileInputViewModel, FileInputRequestFragment>();

            // Reports success whatever the awaited base load returned.
            return true;
        }
    }
}

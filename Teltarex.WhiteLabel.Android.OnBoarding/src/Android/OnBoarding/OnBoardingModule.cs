/*
 * Loads the onboarding module. After the base loading step it registers one PlatformMagController
 * instance as IPlatformMagController, and it maps ModalCodeViewModel to CodeDialog so that showing
 * that view model presents the code dialog.
 */
using MvvmCross;
using MvvmCross.Views;
using Zaldenia.Core.Module;
using Android.Content;
using Teltarex.WhiteLabel.Core.Controllers;
using Teltarex.WhiteLabel.Core.Controllers.Contracts;
using Teltarex.WhiteLabel.Core.ViewModels.Security;
using Teltarex.WhiteLabel.Android.Insurance.UI.Dialogs;
using System.Threading.Tasks;
using System.Reflection;
using Teltarex.WhiteLabel.Android.OnBoarding.Controllers;

namespace Teltarex.WhiteLabel.Android.OnBoarding
{
    public class OnBoardingModule : BaseModule<Context>
    {
        public override async Task<bool> TryLoad (Assembly coreAssembly)
        {
            // The base result is awaited but not used; this method always returns true.
            await base.TryLoad (coreAssembly);
            
            Mvx.IoCProvider.RegisterSingleton<IPlatformMagController> (new PlatformMagController ());
            Mvx.IoCProvider.Resolve<IMvxViewsContainer> ().Add<ModalCodeViewModel, CodeDialog> ();
            
            return true;
        }
    }
}

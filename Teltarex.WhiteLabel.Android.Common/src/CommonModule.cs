/*
 * Tells MvvmCross which Android view presents each of five Core view models by adding
 * view-model-to-view pairs to the app-wide views container once the base module has loaded.
 */
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Android.Base;
using Zaldenia.Core.Module;
using Android.Content;
using MvvmCross;
using MvvmCross.Views;
using System.Reflection;
using Teltarex.WhiteLabel.Android.Common.Screens.More;
using Teltarex.WhiteLabel.Android.Common.Screens.More.Financial;
using Teltarex.WhiteLabel.Android.Common.Screens.Overview;
using Teltarex.WhiteLabel.Core.ViewModels.More;
using Teltarex.WhiteLabel.Core.ViewModels.Financial;
using Teltarex.WhiteLabel.Core.ViewModels.Overview;

namespace Teltarex.WhiteLabel.Android.Common
{
    public class CommonModule : BaseModule<Context>
    {
        public override async Task<bool> TryLoad(Assembly coreAssembly)
        {
            // Awaited first, so the base module's own loading is finished before any view is
            // registered; its result does not change the true returned below.
            await base.TryLoad(coreAssembly);

            // The container is resolved from the IoC provider at load time, and each Add pairs a
            // view model type with the fragment or dialog type shown for it.
            var viewsContainers = Mvx.IoCProvider.Resolve<IMvxViewsContainer>();
            viewsContainers.Add<MoreViewModel, MoreListFragment>();
            viewsContainers.Add<Teltarex.WhiteLabel.Core.ViewModels.Overview.DetailViewModel, OverViewFragment>();
            viewsContainers.Add<NotPaidListViewModel, NotPaidFragment>();
            viewsContainers.Add<PaidListViewModel, PaidFragment>();
            viewsContainers.Add<Teltarex.WhiteLabel.Core.ViewModels.Common.PrivacyViewModel, UI.Dialogs.PrivacyDialog>();
        
            return true;
        }
    }
    
}

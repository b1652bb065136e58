/*
 * Android module load step that maps DefaultListViewModel to SelfArrangeFragment in the MvvmCross
 * views container.
 */
using System.Reflection;
using Teltarex.WhiteLabel.Android.SelfArrange.Screens.SelfArrange;
using Teltarex.WhiteLabel.Core.ViewModels.SelfArrange;
using Android.Content;
using Zaldenia.Core.Module;
using MvvmCross;
using MvvmCross.Views;
using System.Threading.Tasks;

namespace Teltarex.WhiteLabel.Android.SelfArrange
{
    public class SelfArrangeModule : BaseModule<Context>
    {
        public override async Task<bool> TryLoad(Assembly coreAssembly)
        {
            // The base result is ignored, so this method returns true whatever base loading
            // reports.
            await base.TryLoad(coreAssembly);

            Mvx.IoCProvider.Resolve<IMvxViewsContainer>().Add<DefaultListViewModel, SelfArrangeFragment>();

            return true;
        }
    }
}

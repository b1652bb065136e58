/*
 * Marked as the LoginExpired external view model; on construction it disables back navigation and
 * starts a soft logout in the background.
 */
using Teltarex.WhiteLabel.Core.Attributes;
using Teltarex.WhiteLabel.Core.ViewModels.Common;
using JetBrains.Annotations;
using System.Threading.Tasks;

namespace Teltarex.WhiteLabel.Core.ViewModels.Onboarding
{
    [ExternalViewModel(ExternalViewModelType.LoginExpired)]
    public class ExpiredViewModel : BasePortalViewModel
    {
        [UsedImplicitly]
        public ExpiredViewModel()
        {
            CanGoBack = false;
            // The logout runs on a thread-pool task stored in ResetTask, so the constructor
            // returns without waiting for it to finish.
            ResetTask = Task.Run(async () => await LoginController.SoftLogout());
        }
    }
}

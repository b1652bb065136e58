/*
 * Error version of the portal screen, in which the portal's login command becomes a try-again
 * button.
 */
using Teltarex.WhiteLabel.Core.Commands;
using Teltarex.WhiteLabel.Core.ViewModels.Common;

using Zaldenia.Core.Commands;

namespace Teltarex.WhiteLabel.Core.ViewModels.Onboarding
{
    public class PortalErrorViewModel : BasePortalViewModel
    {
        protected override void CreateCommands()
        {
            base.CreateCommands();
            if (this.C_Login != null)
            {
                this.C_Login.Text = T_TryAgain;
            }
        }

        protected override void UpdateLoginButton()
        {
            if (this.C_Login != null)
            {
                // The open-external icon appears only when HasDigiDApp is false.
                this.C_Login.Icon = HasDigiDApp ? null : UI.Images.IconOpenExternal;
            }
        }
    }
}

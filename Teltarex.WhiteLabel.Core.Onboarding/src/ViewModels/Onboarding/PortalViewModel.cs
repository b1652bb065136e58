/*
 * Portal start screen. Its body text depends on HasDigiDApp unless a custom body is set.
 */
using System;
using System.Threading.Tasks;
using System.Web;

using Teltarex.WhiteLabel.Core.Attributes;
using Teltarex.WhiteLabel.Core.Commands;
using Teltarex.WhiteLabel.Core.SAL;
using Teltarex.WhiteLabel.Core.ViewModels.Common;

using Zaldenia.Core;
using Zaldenia.Core.BL.Contracts;
using Zaldenia.Core.BL.List;
using static Zaldenia.Core.Extensions;

namespace Teltarex.WhiteLabel.Core.ViewModels.Onboarding
{
    [ExternalViewModel(ExternalViewModelType.Portal_Start)]
    public class PortalViewModel : BasePortalViewModel
    {
        public override SectionsLoadPosition SectionsLoadPosition => SectionsLoadPosition.Bottom;

        public PortalViewModel()
        {
            // Back navigation is allowed only when the navigation service finds a WizardViewModel.
            this.CanGoBack = this.NavigationService.GetViewModel<WizardViewModel>() != null;
        }

        protected override async Task Load()
        {
            await base.Load();
            // Load finishes only after HasDigiDAppTask has finished.
            await HasDigiDAppTask;
        }

        public string T_Body_HasDigiDApp { get; private set; }
        public string T_Body_HasNotDigiDApp { get; private set; }

        public override string HtmlBody
        {
            // A CustomBody that is not blank takes priority. Otherwise, if HasDigiDApp is true,
            // the getter returns T_Body_HasDigiDApp.
            get => string.IsNullOrWhiteSpace(CustomBody) ? (HasDigiDApp ? this.T_Body_HasDigiDApp : this.T_Body_HasNotDigiDApp) : CustomBody;
        }
    }
}

/*
 * Turns an incoming app link into insurance navigation, chosen by its action. Four actions share
 * one path: the overview opens on the main navigation, then three of them switch to a tab. Care
 * card and check flow links use the generic Navigate; unlisted actions do nothing.
 */
using Teltarex.WhiteLabel.Core.BL.Api;
using Teltarex.WhiteLabel.Core.ViewModels.Insurance;
using Teltarex.WhiteLabel.Core.ViewModels.Insurance.CareCard;
using Teltarex.WhiteLabel.Core.ViewModels.Insurance.Check;

namespace Teltarex.WhiteLabel.Core.Controllers
{
    public class InsuranceAppUrlController : BaseAppUrlController
    {
        public override async void HandleAppUrlEvent(AppUrlEventArgs args)
        {
            switch (args.Action)
            {
                case AppLinkAction.OpenOverview:
                case AppLinkAction.OpenPolicy:
                case AppLinkAction.OpenOwnRisk:
                case AppLinkAction.OpenConditions:
                    await NavigateOnMain(args, typeof(OverviewViewModel));
                    // Runs only after the overview navigation finishes, so the tab switch applies
                    // to the shown overview; OpenOverview matches no branch and switches no tab.
                    if (args.Action == AppLinkAction.OpenPolicy)
                        await SwitchTab(typeof(PolicyTabViewModel));
                    else if (args.Action == AppLinkAction.OpenOwnRisk)
                        await SwitchTab(typeof(OwnRiskTabViewModel));
                    else if (args.Action == AppLinkAction.OpenConditions)
                        await SwitchTab(typeof(ConditionTabViewModel));
                    break;
                case AppLinkAction.OpenCareCard:
                    await Navigate<ListViewModel>(args);
                    break;
                case AppLinkAction.OpenCheckFlow:
                    await Navigate<FlowViewModel>(args, (AccountData account) => account.IsInsuranceCheckEnabled);
                    break;
            }
        }
    }
}

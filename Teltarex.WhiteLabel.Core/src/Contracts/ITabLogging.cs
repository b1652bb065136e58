/*
 * Tab view model that also exposes a settable command for logging tab switches.
 */
using Teltarex.WhiteLabel.Core.Common;

namespace Teltarex.WhiteLabel.Core.Contracts
{
    public interface ITabLogging : Zaldenia.Core.ViewModels.Contracts.ITabViewModel
    {
        Zaldenia.Core.Commands.ZaldeniaCommand C_LogTabSwitched { get; set; }
    }
}

/*
 * Collapsible list item that also carries a settable suggestion notification body.
 */
using Teltarex.WhiteLabel.Core.BL.Helpers.Overview;

namespace Teltarex.WhiteLabel.Core.BL.Contracts
{
    public interface ICollapsibleNotificationHelper : ICollapsible
    {
        SuggestionNotificationHelperBody Body { get; set; }
    }
}

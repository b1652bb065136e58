/*
 * Notification item type that adds no members to its base.
 */
namespace Teltarex.WhiteLabel.Core.BL.Helpers.Overview
{
    public class OneToAllNotificationHelper : BaseNotificationHelper
    {
    }
}

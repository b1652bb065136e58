/*
 * Placeholder notification item with only an empty constructor.
 */
namespace Teltarex.WhiteLabel.Core.BL.Helpers.Overview
{
    public class SkeletonNotificationHelper : BaseNotificationHelper
    {
        public SkeletonNotificationHelper()
        {
        }
    }
}

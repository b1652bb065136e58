/*
 * Returns a sequence of tasks, each producing a group of notification helpers, so callers can
 * await the groups separately.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.BL.Helpers.Overview;

namespace Teltarex.WhiteLabel.Core
{
    public interface IOverviewNotifications
    {
        IEnumerable<Task<IEnumerable<BaseNotificationHelper>>> GetNotifications();
    }
}

/*
 * Forwards push-notification registration and test-send requests to a parser service, and turns a
 * null parser result into a DataNotLoadedException, so callers get a response or an exception but
 * never null.
 */
using Teltarex.WhiteLabel.Core.BL.Api.Notifications;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.SAL.Contracts;
using Teltarex.WhiteLabel.Core.Controllers.Contracts;
using Teltarex.WhiteLabel.Core.Controllers.Exceptions;
using static Zaldenia.Core.Modules;

namespace Teltarex.WhiteLabel.Core.Controllers
{
    public class RobinNotificationController : BaseController, IRobinNotificationController
    {
        /// <summary>
        /// GetService is called again on every access to this property.
        /// </summary>
        private IRobinNotificationApiParser Parser => GetService<IRobinNotificationApiParser>();

        /// <summary>
        /// oldDeviceId is optional and defaults to null.
        /// </summary>
        public async Task<NotificationResponse> UpdateNotifications(string deviceId, string deviceToken, bool pushEnabled, string[] tags, string oldDeviceId = null) => await Parser.UpdateNotifications(deviceId, deviceToken, pushEnabled, tags, oldDeviceId) ?? throw new DataNotLoadedException();
        public async Task<SendNotificationResponse> SendTestNotification(string[] tags, string action, string detailId="") => await Parser.SendTestNotification(tags, action, detailId) ?? throw new DataNotLoadedException();
    }
}

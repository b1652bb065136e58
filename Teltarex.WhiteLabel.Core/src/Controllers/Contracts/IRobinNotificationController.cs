using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.BL.Api.Notifications;

namespace Teltarex.WhiteLabel.Core.Controllers.Contracts
{
    /// <summary>
    ///     The controller in charge of Registering devices for notifications and sending notifications.
    ///     Requires corresponding toggle to be active.
    ///     Can be used to prevent spam when testing notifications.
    /// </summary>
    public interface IRobinNotificationController
    {
        /// <summary>
        ///     Register or update a device for push notifications
        /// </summary>
        /// <param name="deviceId">
        ///     A unique id for the device. This can be calculated (eg the base64 encoded SHA256 hash)
        /// </param>
        /// <param name="deviceToken">
        ///     The PNS handle for the device, the DeviceToken for APNS and RegistrationId for GCM. This must be a
        ///     valid, working handle obtained from the corresponding push notification system
        /// </param>
        /// <param name="pushEnabled">
        ///     A boolean, indicating whether his device can receive push notifications. Fastest way to
        ///     de-register a device from push notifications
        /// </param>
        /// <param name="tags">
        ///     The array can be empty, or hold multiple tags to belong to the device. It determines what type
        ///     of notification will be sent to the device.
        /// </param>
        /// <param name="oldDeviceId">
        ///     The old DeviceId to overwrite previously set device identifiers
        /// </param>
        Task<NotificationResponse> UpdateNotifications(string deviceId, string deviceToken, bool pushEnabled, string[] tags, string oldDeviceId = null);

        /// <summary>
        ///     Send test notifications for local testing purposes
        /// </summary>
        /// <param name="tags">
        ///     A collection of tags. If empty, targets all users
        /// </param>
        /// <param name="action">
        ///     See options at <see cref="NotificationAction"/>. A deeplink payload that this notification will contain, `none` for non clickable notifications
        /// </param>
        /// <param name="detailId">
        ///     Optional string detailId when a <see cref="NotificationAction.Detail"/> is selected.
        /// </param>
        /// <returns>
        ///     <see cref="SendNotificationResponse" />
        /// </returns>
        Task<SendNotificationResponse> SendTestNotification(string[] tags, string action, string detailId = "");
    }
}

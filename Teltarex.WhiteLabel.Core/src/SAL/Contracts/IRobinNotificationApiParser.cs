using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.BL.Api.Notifications;

namespace Teltarex.WhiteLabel.Core.SAL.Contracts
{
    /// <summary>
    ///     API parser for (silent) push notifications registration and send notification through our Robin NH Api
    ///     Extends the <see cref="IBaseApiParser" />
    /// </summary>
    public interface IRobinNotificationApiParser : IBaseApiParser
    {
        /// <summary>
        /// Update/ create a installation record for push notifications
        /// </summary>
        /// <param name="deviceId">a unique identifier for the device eg base64 encoded SHA256 hash</param>
        /// <param name="pnsHandle">The
        /// <para>deviceToken for APN/ FCM</para>
        /// <para>channelURL for WNS</para>
        /// <para>SubscriptionJSON for WebPush</para>
        /// compile from <see cref="NotificationRequest" /></param>
        /// <param name="pushEnabled">
        ///     Bool for turning off enabling push for that installation
        /// </param>
        /// <param name="tags">
        ///     string array of tags
        /// </param>
        /// <param name="oldDeviceId">
        ///     Old device id
        /// </param>
        Task<NotificationResponse> UpdateNotifications(string deviceId, string pnsHandle, bool pushEnabled, string[] tags, string oldDeviceId = null);
        /// <summary>
        /// Sends a test notification to the installations with these tags, an empty array targets
        /// all users; action is the deeplink payload and detailId is used only for a detail action.
        /// Meant for debugging only.
        /// </summary>
        Task<SendNotificationResponse> SendTestNotification(string[] tags, string action, string detailId = "");
    }
}

using Zaldenia.Core.BL.Contracts;
using Zaldenia.Core.Controllers.Contracts;

namespace Zaldenia.Core.Controllers.Contracts
{
    /// <summary>
    /// The app's handling of push notifications: the device token, the tags to register with and
    /// what to do with a received notification.
    /// </summary>
    public interface INotificationController
    {
        string DeviceToken { get; set; }
        void UpdateDeviceToken(string deviceToken);
        string[] GetTags();
        Task ProcessNotification(INotification notification);
        Task ProcessNotificationWithDialog(INotification notification);
    }

    /// <summary>
    /// The platform side of push notifications (channels, registration with the push service).
    /// </summary>
    public interface IPlatformNotificationController
    {
        /// <summary>Registers the device with the push service; the token comes back through
        /// <see cref="INotificationController.UpdateDeviceToken"/>.</summary>
        Task RegisterNotifications();
    }
}

namespace Zaldenia.Core.Controllers
{
    /// <summary>
    /// Base of the app's notification controller. A notification that arrives while the app is in
    /// front is shown with a dialog first; one that opened the app is handled at once.
    /// </summary>
    public abstract class NotificationController : INotificationController
    {
        public virtual string DeviceToken { get; set; }

        public virtual void UpdateDeviceToken(string deviceToken)
        {
            DeviceToken = deviceToken;
        }

        public virtual string[] GetTags() => Array.Empty<string>();

        public virtual Task ProcessNotification(INotification notification) => Task.CompletedTask;

        public virtual Task ProcessNotificationWithDialog(INotification notification) => ProcessNotification(notification);

        /// <summary>
        /// Entry point for the platform when a notification arrives.
        /// </summary>
        public Task NotificationReceived(INotification notification, bool appInForeground)
        {
            if (notification == null)
                return Task.CompletedTask;
            return appInForeground ? ProcessNotificationWithDialog(notification) : ProcessNotification(notification);
        }
    }
}

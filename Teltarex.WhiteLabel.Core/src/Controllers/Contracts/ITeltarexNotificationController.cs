using System.Threading.Tasks;
using Zaldenia.Core.Controllers.Contracts;

namespace Teltarex.WhiteLabel.Core.Controllers.Contracts
{
    /// <summary>
    /// Notification settings for this app on top of the shared controller; the per-category toggles
    /// below sit under the global switch in NotificationsEnabled.
    /// </summary>
    public interface ITeltarexNotificationController : INotificationController
    {
        /// <summary>
        /// Declarations/invoices category; change it through SetDeclarationsEnabled so the backend
        /// registration is updated too.
        /// </summary>
        public bool DeclarationNotificationEnabled { get; set; }

        /// <summary>
        /// App chat category; change it through SetAppChatEnabled so the backend registration is
        /// updated too.
        /// </summary>
        public bool AppChatNotificationEnabled { get; set; }

        /// <summary>
        /// Repayments category; change it through SetRepaymentsEnabled so the backend registration
        /// is updated too.
        /// </summary>
        public bool RepaymentNotificationEnabled { get; set; }

        /// <summary>
        /// Records whether the notification permission dialog was already presented, so it is not
        /// offered again.
        /// </summary>
        public bool ShowedNotificationDialog { get; set; }


        /// <summary>
        /// Global push enabled property
        /// </summary>
        bool NotificationsEnabled { get; set; }

        /// <summary>
        /// Controlles whether the notification dialog should be shown
        /// If this is false the dialog has been shown already and will not be shown again
        /// </summary>
        bool SetNotificationsOnce { get; set; }

        /// <summary>
        /// the identifier for the device, used for registering at the backend.
        /// </summary>
        string DeviceId { get; set; }

        /// <summary>
        /// platform token used for notifications at Microsoft.
        /// </summary>
        string NewDeviceToken { get; set; }

        /// <summary>
        /// Set the global push toggle. Will also set all sub toggles to the same value.
        /// </summary>
        Task<bool> SetNotificationsEnabled(bool newValue);

        /// <summary>
        /// Set the declarations/invoices toggle. When turned off, only that toggle will be updated.
        /// </summary>
        Task<bool> SetDeclarationsEnabled(bool newValue);

        /// <summary>
        /// Set the appchat toggle. When turned off, only that toggle will be updated.
        /// </summary>
        Task<bool> SetAppChatEnabled(bool newValue);

        /// <summary>
        /// Set the repayments toggle. When turned off, only that toggle will be updated.
        /// </summary>
        Task<bool> SetRepaymentsEnabled(bool newValue);

        /// <summary>
        /// clear the local cache and then reload the data from backend.
        /// </summary>
        void ReloadData();

        /// <summary>
        /// Upload and create the backend data for notifications.
        /// </summary>
        Task<bool> UpdateNotifications();

        
        /// <summary>
        /// Check if any of the push toggles are enabled, then return. Does not alter device platform status.
        /// </summary>
        Task<bool> CheckNotificationsEnabled();

        /// <summary>
        /// Check if the label supports push notifications.
        /// </summary>
        Task<bool> CheckLabelNotificationsEnabled();

        /// <summary>
        /// Check if a single notification type is enabled.
        /// </summary>
        Task<bool> CheckPushCategoryEnabled(string pushCategory);

        /// <summary>
        /// only use for debugging purpose.
        /// </summary>
        Task<bool> SendTestNotifications(string tag, string action, string detailId = "");
        
        /// <summary>
        /// Clears all caches for testing purposes
        /// </summary>
        void ClearCache();
        
        /// <summary>
        /// Clears all user data for testing purposes
        /// </summary>
        void DeleteUserData();
        
        /// <summary>
        /// Request the notification permissions from the user
        /// </summary>
        /// <param name="callback">Callback return true if the user allowed the permission, false otherwise</param>
        void RequestPermission(System.Action<bool> callback);
    }
}

using System.Threading.Tasks;

namespace Teltarex.WhiteLabel.Core.PlatformService
{
    /// <summary>
    /// Operating system calls needed by shared code for storage, notification permission and
    /// installed apps.
    /// </summary>
    public interface IPlatformService
    {
        /// <summary>
        /// Delete all stored data at SecureStorage and Itemsource instance.
        /// </summary>
        void DeleteAllStoredData();

        /// <summary>
        /// check if permission for push eg badge, alert, sounds has been granted.
        /// </summary>
        /// <returns>
        /// true if granted, false if not.
        /// </returns>
        bool HasNotificationsPermission();

        /// <summary>
        /// Open the notification permissions screen for the operating system running the app
        /// Or if running on browser/desktop open notification settings eg safari/edge etc.
        /// </summary>
        void OpenNotificationSettings();
        
        /// <summary>
        /// open confirm window withe notification settings
        /// Request the device PNS a device token and Initialize notifications for the device if Global push toggle is enabled
        /// </summary>
        Task InitializeNotifications();

        /// <summary>
        /// True when the DigiD app is installed; the check is async because it goes through the
        /// platform.
        /// </summary>
        Task<bool> HasDigiDApp();
    }
}

namespace Teltarex.Whitelabel.Core.Common
{
    /// <summary>
    /// Enumeration the App Control feature supports, that defines what type 
    /// of instruction the app received from the CMS system
    /// </summary>
    public enum AppControlType
    {
        /// <summary>
        /// Should never occur
        /// </summary>
        Unkown = 0,
        /// <summary>
        /// Indicates that the app has been enforcably blocked. App cannot be used anymore.
        /// </summary>
        Blocked = 1,

        /// <summary>
        /// User is shown a message screen showing an error that occurred.
        /// </summary>
        ErrorMessage = 2,

        /// <summary>
        /// User is shown a message screen with informational data
        /// </summary>
        InfoMessage = 3,

        /// <summary>
        /// User is prompted to upgrade the app via a forced mechanism. User jumps directly to application 
        /// store without the option to skip
        /// </summary>
        MandatoryUpdate = 4,

        /// <summary>
        /// User is informed about a new version of the app and has the possibility to jump to the application store or continue through the app
        /// </summary>
        VoluntaryUpdate = 5,
    }
}

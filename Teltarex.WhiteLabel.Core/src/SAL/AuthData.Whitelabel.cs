using System;

namespace Teltarex.Whitelabel.Core.SAL
{
    /// <summary>
    ///     Data sent with every API request to recognize device, os and application version
    /// </summary>
    public class AuthData
    {
        /// <summary>
        ///     Version of the OS the device is running
        /// </summary>
        public string OSVersion { get; set; }

        /// <summary>
        ///     Platform (android/iOS) the device is running
        /// </summary>
        public string Platform { get; set; }

        /// <summary>
        ///     Version of the mobile application
        /// </summary>
        public string AppVersion { get; set; }
    }
}

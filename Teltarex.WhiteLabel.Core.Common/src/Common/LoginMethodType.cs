namespace Teltarex.WhiteLabel.Core.Common
{
    /// <summary>
    /// Types of login methods an user can have. Note that these types only describe the type of biometrics settings,
    /// they do not describe what types were are available on the current device
    /// </summary>
    public enum LoginMethodType
    {
        /// <summary>
        /// User can log with a PIN
        /// </summary>
        Pincode = 0,

        /// <summary>
        /// User can log with Face Recognition
        /// </summary>
        FaceId = 1,

        /// <summary>
        /// User can log with Fingerprint
        /// </summary>
        Fingerprint = 2,
    }
}

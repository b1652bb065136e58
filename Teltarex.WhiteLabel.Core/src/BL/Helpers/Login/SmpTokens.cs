namespace Teltarex.WhiteLabel.Core.BL.Helpers.Login
{
    /// <summary>
    /// Tokens that are given at login or issued by the backend to keep the session open
    /// </summary>
    public class SmpTokens
    {
        /// <summary>
        /// Every validity check needs AppCID.
        /// </summary>
        public string AppCID { get; set; }
        public string SessieID { get; set; }
        public string SessieSSO { get; set; }
        public string RefreshToken { get; set; }
        public bool OnBoarding { get; set; }

        /// <summary>
        /// Indicates if the object contains enough information to be usefull in applying to show a session existed before.
        /// </summary>
        public bool IsValid => IsValidSession || IsValidRefreshToken;

        /// <summary>
        /// A session needs AppCID, SessieID and SessieSSO all non-empty.
        /// </summary>
        public bool IsValidSession => string.IsNullOrEmpty(AppCID) == false && string.IsNullOrEmpty(SessieID) == false && string.IsNullOrEmpty(SessieSSO) == false;

        /// <summary>
        /// Refresh alone is enough when AppCID and RefreshToken are present.
        /// </summary>
        public bool IsValidRefreshToken => string.IsNullOrEmpty(AppCID) == false && string.IsNullOrEmpty(RefreshToken) == false;

    }
}

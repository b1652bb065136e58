/*
 * Shared declaration constants: timeouts, the file limit, delays, the expected availability
 * status, the request data version, and the keys and values used in data requests.
 */
namespace Teltarex.WhiteLabel.Core.Common
{
    public static class DeclarationConstants
    {
        public const int DefaultDeclareWizardTimeOutInDays = 14;
        /// <summary>
        /// Caps the files per declaration; once this count is reached, no plus placeholder helper
        /// is added.
        /// </summary>
        public const int DeclarationMaxNumberOfFiles = 5;
        public const int InitialStatusDelay = 5000;
        public const int FetchStatusDelay = 2000;
        public const int ExcuseMessageDelay = 10000;

        public const string RobinAvailableStatus = "Ok";

        public const int DefaultDialogTimeOutInDays = 10;
        public const int DefaultBlurThreshold = 500;

        public const int RobinRequestDataVersion = 3;

        #region Request Data
        /// <summary>
        /// Same key as the JSON name of DataRequest.Id; RequestedData stores its id under this key.
        /// </summary>
        public const string DataRequestId = "idOpTeVragenGegeven";

        public const string DataRequestInsured = "behandelde";
        public const string DataRequestInsuredMultiple = "multiple";
        public const string DataRequestInsuredOther = "other";
        public const string DataRequestInsuredRelationNumber = "relatienummer_BSN";
        public const string DataRequestInsuredBirthDate = "geboortedatum";

        public const string DataRequestDate = "behandeldatum";
        public const string DataRequestDateMultiple = "multiple";
        public const string DataRequestDateNone = "none";
        #endregion
    }
}

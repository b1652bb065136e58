using Zaldenia.Core;

namespace Teltarex.WhiteLabel.Core
{
    /// <summary>
    /// Each property translates again on every read, so a language change shows on the next access.
    /// The summary gives the text in English; the string is the translation key.
    /// </summary>
    public static class Translates
    {
        /// <summary>
        /// A new premium notification
        /// </summary>
        public static string NieuwePremieMelding => "Common_NieuwePremieMelding".Translate();

        /// <summary>
        /// An unexpected error occurred. Please try again.
        /// </summary>
        public static string OnbekendeFout => "Common_Error_Body".Translate();

        /// <summary>
        /// Segment not loaded
        /// </summary>
        public static string SegmentNotLoaded => "Common_SegmentNotLoaded".Translate();

        /// <summary>
        /// Not authorized
        /// </summary>
        public static string Pincode200CodeNoMatch => "Common_200CodeNoMatch".Translate();

        /// <summary>
        /// If you want to view the information, log in with your pin code and card number.
        /// </summary>
        public static string Pincode401Reregister => "Common_Pincode401_ReRegister".Translate();

        /// <summary>
        /// You have not been authorized to view this information.
        /// </summary>
        public static string Pincode403Reregister => "Common_Pincode403_AccessDenied".Translate();

        /// <summary>
        /// You have entered your password or PIN code 5 times unsuccessfully. You have been blocked for security reasons.
        /// </summary>
        public static string Pincode423Reregister => "Common_Pincode423_RegistrationBlocked".Translate();

        /// <summary>
        /// No internet connection
        /// </summary>
        public static string NoConnection => "Common_NoConnection".Translate();

        /// <summary>
        /// No trusted or valid SSL-certificate found
        /// </summary>
        public static string NoValidCertificate => "Common_NoValidCertificate".Translate();

        /// <summary>
        /// Unknown
        /// </summary>
        public static string UnknownCompensation => "CareCosts_UnknownCompensation".Translate();

        /// <summary>
        /// Unknown
        /// </summary>
        public static string UnknownCareGiver => "CareCost_Unknown_CareGiver".Translate();

        /// <summary>
        /// May not view all
        /// </summary>
        public static string MayNotViewAll => "CareCosts_MayNotViewAll".Translate();

        /// <summary>
        /// DATE
        /// </summary>
        public static string ActivityDate => "CareCosts_Activity_Date".Translate();

        /// <summary>
        /// PERIOD
        /// </summary>
        public static string ActivityPeriod => "CareCosts_Activity_Period".Translate();

        /// <summary>
        /// Group
        /// </summary>
        public static string Group => "Common_Group".Translate();

        /// <summary>
        /// PAYMENT PERIOD
        /// </summary>
        public static string PaymentPeriod => "Common_PaymentPeriod".Translate();

        /// <summary>
        /// Policyholder
        /// </summary>
        public static string PolicyHolder => "Common_CarepolicyHolder".Translate();

        /// <summary>
        /// URL of the compensations page
        /// </summary>
        public static string PolicyCompensationsUrl => "Common_Compensations_url".Translate();

        /// <summary>
        /// TOTAL
        /// </summary>
        public static string TotalAmount => "Common_Total".Translate();

        /// <summary>
        /// UPDATED UNTIL
        /// </summary>
        public static string UpdatedUntil => "Common_UpdatedUntil".Translate();

    }
}

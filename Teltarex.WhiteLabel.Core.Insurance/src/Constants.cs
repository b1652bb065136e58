/*
 * Holds shared string keys, the care card PDF ratio and the enums used across the insurance models
 * and screens.
 */
namespace Teltarex.WhiteLabel.Core
{
    public static class Constants
    {
        public const string InsuranceOverViewTabs = "InsuranceOverViewTabs";
        public const string InsurancePolicyTabs = "InsurancePolicyTabs";
        public const string InsuranceOwnRiskTabs = "InsuranceOwnRiskTabs";
        public const string InsuranceConditionTabs = "InsuranceConditionTabs";

        /// <summary>
        /// Two thirds, rounded to ten decimals.
        /// </summary>
        public const double CareCardPdfRatio = 0.6666666667;
    }

    /// <summary>
    /// Undefined is the first member, so it is the value 0. An absent JSON field leaves the
    /// property at Undefined.
    /// </summary>
    public enum ExcessApplicability
    {
        Undefined,
        NotApplicable,
        Applicable,
        MaybeApplicable,
    }

    public enum CheckSituationType
    {
        None = 0,
        Allowed = 1,
        NoCurrentPolicy = 2,
        NoNextPolicy = 3,
        AlreadyOriented = 4,
        PremiumNotKnownYet = 5,
        NotSupported = 6
    }

    public enum MayChangeInsuranceType
    {
        None = 0,
        Allowed = 1,
        NoPolicyholder = 2,
        ExcludedCollective = 3
    }

    public enum SeenNextYearType
    {
        PolicyTab,
        ConditionTab,
        OwnRiskTab,
    }

    /// <summary>
    /// Numbering starts at 1, so the default value 0 matches no named side.
    /// </summary>
    public enum CareCardSide
    {
        Front = 1,
        Back = 2
    }

    public enum InsuranceCustomDialogType
    {
        SwitchCarePolicy
    }
}

/*
 * Holds the string names of tab layouts and view pagers, in TABS/PAGER pairs per screen, plus one
 * feedback content name. BaseTabFragment subclasses return names like these from
 * TabLayoutResourceId and ViewPagerResourceId, which are then resolved with Id().
 */
namespace Teltarex.WhiteLabel.Android.Base.Common;

/// <summary>
/// The members are get-only properties rather than const, so they can't be used as attribute
/// arguments or switch case labels.
/// </summary>
public static class Constants
{
    public static string MAINACTIVITY_TABS => "mainActivityTabs";
    public static string MAINACTIVITY_PAGER => "mainActivityPager";
    public static string INSURANCEOVERVIEW_TABS => "insuranceOverviewTabs";
    public static string INSURANCEOVERVIEW_PAGER => "insuranceOverviewPager";
    public static string CONDITION_TABS => "conditionTabs";
    public static string CONDITION_PAGER => "conditionPager";
    public static string POLICY_TABS => "policyTabs";
    public static string POLICY_PAGER => "policyPager";
    public static string OWNRISK_TABS => "ownRiskTabs";
    public static string OWNRISK_PAGER => "ownRiskPager";
    public static string PAYMENT_TABS => "paymentTabs";
    public static string PAYMENT_PAGER => "paymentPager";
    public static string TRANSPORTAUTHORIZATION_TABS => "transportAuthorizationTabs";
    public static string TRANSPORTAUTHORIZATION_PAGER => "transportAuthorizationPager";
    public static string FEEDBACK_CONTENT => "feedbackContent";
}

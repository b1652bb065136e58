using System.Diagnostics.CodeAnalysis;
using Teltarex.WhiteLabel.Core.Attributes;
using Teltarex.WhiteLabel.Core.Controllers;
using Zaldenia.Core.Attributes;

namespace Teltarex.WhiteLabel.Core
{
    public enum Protocol
    {
        Http,
        Https,
        Ws,
        Wss
    }

    public enum Gender
    {
        Male,
        Female
    }

    public enum ErrorType
    {
        Unknown,
        NoInternet,
        Blocking
    }

    public enum FileType
    {
        Unknown,
        Image,
        Pdf
    }

    public enum Environment
    {
        Live, Accept, Test
    }

    public enum DemoMode
    {
        Off, Debug, OneTime
    }

    /// <summary>
    /// Member names are set in the cms, so naming rules are suppressed.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naamgevingsstijlen", Justification = "Is set in cms.")]
    public enum PageContentAction
    {
        Unknown,
        OpenApp,
        Call
    }

    /// <summary>
    /// Defines the returned types of page results.
    /// </summary>
    /// <remarks>
    /// Must match the cms.
    /// </remarks>
    public enum PageType
    {
        /// <summary>
        /// Unknown page.
        /// </summary>
        Unknown,

        /// <summary>
        /// FAQ pages.
        /// </summary>
        FaQ,

        /// <summary>
        /// Contact pages.
        /// </summary>
        Contact,

        /// <summary>
        /// Terms pages.
        /// </summary>
        Terms,

        /// <summary>
        /// Apps pages.
        /// </summary>
        Apps,

        /// <summary>
        /// ContactInfo pages.
        /// </summary>
        ContactInfo,

        /// <summary>
        /// Faq question pages.
        /// </summary>
        FaqQuestion,

        /// <summary>
        /// AppInfo pages.
        /// </summary>
        AppInfo,

        /// <summary>
        /// OpenUrl pages.
        /// </summary>
        OpenUrl
    }

    /// <summary>
    /// Deep-link actions; the numbers are fixed, so new entries need new numbers and must not reuse
    /// old ones.
    /// </summary>
    public enum AppLinkAction
    {
        /// <summary>
        /// Marks that no link action is present.
        /// </summary>
        Empty = -1,
        Register = 0,
        InvoicePaid = 1,
        ActivationFailed = 2,
        InvalidActivationLink = 3,
        OpenPdf = 4,
        Notification = 5,

        NavigateContact = 6,
        NavigateDeclarations = 7,
        NavigateFaq = 8,
        NavigatePolicy = 9,
        NavigateOverview = 10,
        NavigateSelfArrange = 11,
        NavigateCareCosts = 12,
        NavigateDeclareWizard = 13,
        NavigatePatientTransportContact = 14,
        NavigatePatientTransportTerms = 15,
        NavigateChatBot = 16,
        NavigateAppChat = 17,
        NavigateCorrespondence = 18,
        NavigatePatientTransport = 19,
        NavigatePatientTransportRequest = 20,
        NavigatePatientTransportApproved = 21,
        NavigatePatientTransportExpired = 22,
        NavigateFinancial = 23,
        NavigateFinancialNotPaid = 24,
        NavigateFinancialPaid = 25,
        NavigateInsurance = 26,
        NavigatePolicyOverview = 27,
        NavigateOwnRisk = 28,
        NavigateConditions = 29,
        NavigateDeclare = 30,
        NavigateCareCard = 31,
        NavigateDeclarationDateInfo = 32,
        NavigateCmsImage = 33,
        NavigateLanguageSetting = 34,
        NavigateScreenshotSetting = 35,
        NavigateInsuranceCheck = 36,
        NavigateProfile = 37,
    }

    public enum ModifierState
    {
        Fetched,
        Add,
        Edit,
        Remove,
        Clear
    }

    public enum NoticeType
    {
        Success,
        Warning,
        Error,
        Info
    }

    public enum Alignment
    {
        Left, Center, Right
    }

    /// <summary>
    /// Values come from the cms by name, so members must not be renamed.
    /// </summary>
    [SuppressMessage("Style", "IDE1006:Naamgevingsstijlen", Justification = "Is set in cms.")]
    public enum Icon
    {
        None,
        Email,
        Phone,
        WhatsApp,
        Man,
        Female,
        Boy,
        Girl,
    }
}

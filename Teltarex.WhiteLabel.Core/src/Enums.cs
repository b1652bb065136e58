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
        Pdf,
        // Names the declaration screens use for the kinds above.
        Base64Image = Image,
        Base64Pdf = Pdf,
        Invalid = Unknown
    }

    public enum Environment
    {
        Live, Accept, Test,
        // Names from another version of the code, mapped onto the three environments above.
        Prod = Live, Production = Live, Staging = Accept, Lab = Test, Debug = Test, Config = Test
    }

    public enum DemoMode
    {
        Off, Debug, OneTime,
        // Names from another version of the code. Debug is the persistent demo (environment
        // chooser and debug screens); OneTime is the limited preview that ends at the next start.
        NotActive = Off,
        Frontoffice = Debug, Wizard = Debug, LandingPage = Debug, JustGetOut = Debug, Filled = Debug,
        NoDataForSuccessAccounts = Debug, LoginUnavalable = Debug,
        Preview = OneTime, Demo = OneTime, User = OneTime, Caretaker = OneTime, Credentials = OneTime,
        PreLogin = OneTime, SelfArrange = OneTime, ActiveLimitedFeatures = OneTime, AppReview = OneTime,
        Controle = OneTime, GuestUser = OneTime, InApp = OneTime, Owner = OneTime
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
        OpenUrl,

        /// <summary>
        /// Pages listed in the profile menu.
        /// </summary>
        ProfileMenu,

        /// <summary>
        /// The search (help) page.
        /// </summary>
        Search,

        /// <summary>
        /// A page the app builds itself that opens one of its own screens.
        /// </summary>
        ExternalViewModel,

        /// <summary>
        /// Unknown, set by the app rather than the cms.
        /// </summary>
        UnknownInternal,

        /// <summary>
        /// Another name for FaQ.
        /// </summary>
        Faq = FaQ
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

        // Names the feature modules' url controllers use for the actions above.
        Contact = NavigateContact,
        Faq = NavigateFaq,
        Correspondence = NavigateCorrespondence,
        ChangeLanguage = NavigateLanguageSetting,
        Screenshot = NavigateScreenshotSetting,
        AppChat = NavigateAppChat,
        ChatBotOpen = NavigateChatBot,
        FinancialOverview = NavigateFinancial,
        FinancialOverviewNotPaid = NavigateFinancialNotPaid,
        FinancialOverviewPaid = NavigateFinancialPaid,
        OpenOverview = NavigateInsurance,
        OpenPolicy = NavigatePolicyOverview,
        OpenOwnRisk = NavigateOwnRisk,
        OpenConditions = NavigateConditions,
        OpenCareCard = NavigateCareCard,
        OpenCheckFlow = NavigateInsuranceCheck,
        PatientTransport = NavigatePatientTransport,
        Approved = NavigatePatientTransportApproved,
        Expired = NavigatePatientTransportExpired,
        RequestTransportAuthorization = NavigatePatientTransportRequest,
        Terms = NavigatePatientTransportTerms,
        Application_LoadPdf = OpenPdf,
        App_Restitution_List = NavigateDeclarations,
        App_Declare_Wizard = NavigateDeclareWizard,
        App_Declare_Intro = NavigateDeclare,
        Accountgegevens_Wijzigen_Datum = NavigateDeclarationDateInfo,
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
        Info,
        // No notice at all, e.g. a file without upload problems.
        None,

        // Names from another version of the code, mapped onto the colours above.
        Good = Success, Positive = Success, Accepted = Success, Normal = Success,
        Bad = Error, Danger = Error, Failure = Error,
        Disabled = Warning,
        Information = Info, Neutral = Info, Large = Info, Unknown = Info, Plus = Info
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

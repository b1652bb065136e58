/*
 * Feature toggle identifiers. Values are implicit and sequential from Unknown at 0, so inserting a
 * member shifts every later value. The members after IsBitwiseInsightfullEnabled are aliases that
 * share an earlier member's value. They compare equal to it, and ToString on such a value may
 * return either name.
 */
namespace Teltarex.WhiteLabel.Core.Controllers
{
    public enum ToggleType
    {
        Unknown,

        Click,

        IDeal,

        Sap,

        Lorvovo,

        VergoedingenTool,

        OpenText,

        Idns,

        Ikaz,

        Demo,

        OneToAll,

        Notification,

        AppChat,

        ChatBot,

        CareCard,

        Ejc,

        RequestPatientTransport,

        ViewPatientTransport,

        InsuranceCheck,

        ViewConditionsTile,

        Sso,

        ChatBotOverview,

        EditPatientTransport,

        Suggestions,

        AuthenticatedCalls,

        AppChatSelfArrange,

        EsbInvoicesDisallowed,

        DIGOA,

        Financial,

        SelfArrangeDeclared,

        SrofEnabled,

        DeclarationsDisabled,

        Correspondence,

        IsBitwiseInsightfullEnabled,

        // Names the feature modules use for the toggles above.
        Ideal = IDeal,
        DemoMode = Demo,
        LorvovoActive = Lorvovo,
        PolicyCheck = Ejc,
        /// <summary>
        /// AppChatDisabled has the same value as AppChat, so a check for either name matches the
        /// same toggle.
        /// </summary>
        AppChatDisabled = AppChat,
        AppChatWithSelfArrange = AppChatSelfArrange,
        ChatBotOverviewNotification = ChatBotOverview,
        ChatBotNotifyUser = ChatBot,
        DisableConditions = ViewConditionsTile,
        PatientTransport = ViewPatientTransport,
        SelfArrangeRequestTransport = RequestPatientTransport,
        SelfArrangeEditTransport = EditPatientTransport,
        CORRESPONDENCE = Correspondence,
        /// <summary>
        /// ChatBotNotifyUser and CONVERSATION_ENGINE both alias ChatBot, so three names share one
        /// value.
        /// </summary>
        CONVERSATION_ENGINE = ChatBot
    }
}

namespace Teltarex.WhiteLabel.Core.Controllers
{
    /// <summary>
    /// Feature toggles; names match the toggle source, so renaming breaks lookup.
    /// </summary>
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

        AppChatSelfArrange
    }
}

namespace Teltarex.WhiteLabel.Core.Attributes
{
    /// <summary>
    /// Kinds of view model opened from outside; each value should be claimed by one view model.
    /// </summary>
    public enum ExternalViewModelType
    {
        StartDeclaration,
        OpenInsurance,
        OpenInsuranceInnerTab,
        OpenDeclarations,
        Receivedmessages,
        FaQ,
        AppSettings,
        OpenOwnRisk,
        Financial,
        DebugUser,
        SelectEnvironment,
        PageDetail,
        WhatsNew,
        WhatsNewTerms,
        RestitutionDeclaration,
        PolicyCurrentYear,
        PolicyNextYear,
        AppChat,
        NotificationSettings,
        ModalCode,
        ChatBot,
        OpenCareCosts,
        CareCard,
        PatientTransport,
        Declare,
        Overview,
        OpenConditions,
        InsuranceCheck,
        Portal,
        Expired
    }
}

namespace Teltarex.WhiteLabel.Core
{
    /// <summary>
    /// Translation keys of the chat bot module (the generated resource class in its plainest form:
    /// each member holds its own key, which callers pass to Translate()).
    /// </summary>
    public static class Localizations
    {
        public const string ChatBot_NotAvailable_Title = "ChatBot_NotAvailable_Title";
        public const string ChatBot_NotAvailable_Body = "ChatBot_NotAvailable_Body";
        public const string ChatBot_AskQuestion = "ChatBot_AskQuestion";
        public const string ChatBot_StartChat = "ChatBot_StartChat";
        public const string ChatBot_ChatBotNotification_Title = "ChatBot_ChatBotNotification_Title";
        public const string ChatBot_ChatBotNotification_Action = "ChatBot_ChatBotNotification_Action";
        public const string ChatBot_ContactInfo_Title = "ChatBot_ContactInfo_Title";
        public const string ChatBot_ContactInfo_SubTitle = "ChatBot_ContactInfo_SubTitle";
        public const string ChatBot_ContactInfo_Icon = "ChatBot_ContactInfo_Icon";
        public const string ChatBot_ContactInfo_TrackingKey = "ChatBot_ContactInfo_TrackingKey";
        public const string ChatBot_ContactInfo_Order = "ChatBot_ContactInfo_Order";
    }
}

/*
 * Chat screen view model that talks to a chat bot through the resolved ChatBotFlowController. The
 * constructor hands the message collection to the controller and subscribes to its end and error
 * events. Load checks the conversation-engine toggle and then starts the flow, keeping it in
 * StartFlow. Closing the screen or destroying the view stops that same flow. The two controller
 * events come in as callbacks and are moved to the main thread before they change the state or
 * show an error, which offers a close-chat command.
 */
using Teltarex.WhiteLabel.Core.Attributes;
using Teltarex.WhiteLabel.Core.BL;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.BL.Messages;
using Teltarex.WhiteLabel.Core.BL.Messages.Chat;
using Message = Teltarex.WhiteLabel.Core.BL.Messages.Message;
using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Core.Commands;
using Teltarex.WhiteLabel.Core.Controllers;
using Teltarex.WhiteLabel.Core.Controllers.Flows;
using Teltarex.WhiteLabel.Core.Controllers.Flows.Types;
using Teltarex.WhiteLabel.Core.DAL;
using Teltarex.WhiteLabel.Core.UI;
using Teltarex.WhiteLabel.Core.ViewModels.Common;
using Zaldenia.Core.Attributes;
using Teltarex.WhiteLabel.Core.ViewModels.SelfArrange;
using Zaldenia.Core;
using Zaldenia.Core.Commands;
using Zaldenia.Core.Interactions;
using MvvmCross.Commands;
using System;
using System.Threading.Tasks;
using static Teltarex.WhiteLabel.Core.Controllers.ToggleType;

namespace Teltarex.WhiteLabel.Core.ViewModels.ChatBot
{
    [ExternalViewModel(ExternalViewModelType.ChatBot)]
    [ChatBotViewModel]
    public class ChatViewModel : BaseChatViewModel
    {
        #region Controllers

        /// <summary>
        /// Resolved again on each access, so every use goes through GetService rather than a stored
        /// field.
        /// </summary>
        public ChatBotFlowController FlowController => GetService<ChatBotFlowController>();

        #endregion
        #region Overridables

        protected override bool ShowProfile => true;

        #endregion
        #region Properties

        /// <summary>
        /// Kept so that DoClose and ViewDestroy stop the flow that Load started; it stays unset
        /// when the toggle check stops Load early.
        /// </summary>
        public BaseFlow StartFlow { get; private set; }

        #endregion
        #region Constructor

        public ChatViewModel()
        {
            // A translated value that is not an integer, such as an empty or text entry, leaves
            // MaxCharacters at 0.
            MaxCharacters = int.TryParse("AppSettings_ChatBot_MaxCharacters".Translate(), out int maxCharacters) ? maxCharacters : 0;

            // Items must exist before Initialize so the controller receives this collection
            // instance.
            Items = new AppObservableCollection<IMessageItem>();
            FlowController.Initialize(Items);
            State = ChatViewModelState.Chat;
            // Removing before adding keeps at most one subscription of each handler on the
            // controller, even if this code runs again against the same controller.
            FlowController.OnChatEnded -= FlowControllerOnChatEnded;
            FlowController.OnChatEnded += FlowControllerOnChatEnded;
            FlowController.OnShowError -= FlowControllerOnShowError;
            FlowController.OnShowError += FlowControllerOnShowError;
        }

        #endregion
        #region Overrides of BaseViewModel<Boolean>

        protected override async Task Load()
        {
            await base.Load();

            // The error shows only when the toggle lookup finished without fault and returned
            // false. If the lookup throws, the condition is false and the chat still starts.
            if (!await ToggleController.IsToggleEnabled(CONVERSATION_ENGINE).ContinueWith(t => t.IsCompleted && !t.IsFaulted && !t.Result))
            {
                ShowError(new ErrorHelper(T_NotAvailable_Title, T_NotAvailable_Body, false));
                return;
            }

            StartFlow = GetFlow();
        }

        /// <summary>
        /// Virtual so derived view models can start a different flow type; the base starts an
        /// automatic ChatBotFlow.
        /// </summary>
        protected virtual BaseFlow GetFlow() => FlowController.StartAutomaticConversation<ChatBotFlow>();

        protected override void CreateCommands()
        {
            base.CreateCommands();
            C_Close = new Command(DoClose, true, GetType().FullName + "_Close");
        }

        #endregion

        /// <summary>
        /// The keyboard is hidden on the calling thread, and the input is sent on a thread-pool
        /// task that is not awaited, so the UI does not wait for the controller.
        /// </summary>
        protected override void SendMessage(string message)
        {
            HideKeyboard();
            Task.Run(() =>
            {
                FlowController.SendInput(message);
            });
        }

        /// <summary>
        /// Adapts the async-void DoClose to the Task-returning delegate that LoaderCommand needs.
        /// The returned task is already complete, so the loader does not wait for the flow to stop.
        /// </summary>
        private Task DoCloseChatAfterError(object obj)
        {
            DoClose(obj);
            return Task.CompletedTask;
        }

        /// <summary>
        /// The flow is stopped before GoBack so that the conversation ends before the screen is
        /// left.
        /// </summary>
        private async void DoClose(object obj)
        {
            await FlowController.StopFlow(StartFlow);
            GoBack();
        }
        #region Overrides of BaseViewModel

        /// <summary>
        /// Guards the one-time teardown, because ViewDestroy can be called more than once; the base
        /// call above the check still runs on every call.
        /// </summary>
        private bool Destroyed { get; set; } = false;

        /// <summary>
        /// Called when the ViewModel is fully destroyed
        /// </summary>
        /// <param name="viewFinishing"></param>
        public override async void ViewDestroy(bool viewFinishing = true)
        {
            base.ViewDestroy(viewFinishing);
            if (Destroyed) return;

            Destroyed = true;

            FlowController.OnChatEnded -= FlowControllerOnChatEnded;
            FlowController.OnShowError -= FlowControllerOnShowError;

            await FlowController.StopFlow(StartFlow);
        }

        #endregion

        #region EventHandlers

        /// <summary>
        /// Controller events may arrive off the UI thread, so the state change is marshalled to the
        /// main thread.
        /// </summary>
        private void FlowControllerOnChatEnded(object sender, EventArgs e)
        {
            MainThread.InvokeOnMainThreadAsync(() =>
            {
                State = ChatViewModelState.Finished;
            });
        }

        /// <summary>
        /// Each error builds a new close command, so the error panel always offers a way to leave
        /// the chat that stops the flow and navigates back.
        /// </summary>
        private void FlowControllerOnShowError(object sender, BL.EventArgs.ErrorEventArgs errorEventArgs)
        {
            MainThread.InvokeOnMainThreadAsync(() =>
            {
                LoaderCommand closeCommand = new LoaderCommand(DoCloseChatAfterError, true, GetType().FullName + "_CloseChat");
                closeCommand.Text = T_CloseChat;

                closeCommand.Icon = Teltarex.WhiteLabel.Core.UI.Images.IconClose;

                ShowError(new ErrorHelper(closeCommand, errorEventArgs.Title, errorEventArgs.Body, true));
            });
        }

        #endregion
        #region Translations

        [Translate("ChatBot_CloseChat")]
        public string T_CloseChat { get; private set; }

        [Translate("ChatBot_NotAvailable_Title")]
        public string T_NotAvailable_Title { get; private set; }
        [Translate("ChatBot_NotAvailable_Body")]
        public string T_NotAvailable_Body { get; private set; }
        #endregion
        #region TestMessages

        /// <summary>
        /// Builds a sample list with one or more instance of each message type this screen can
        /// render: loader, date, chat bot and user text, numbered and bulleted text, notices, HTML
        /// and normal and inverted buttons. The buttons carry disabled no-op commands.
        /// </summary>
        private AppObservableCollection<IMessageItem> GetTestMessages()
        {
            AppObservableCollection<IMessageItem> items = new AppObservableCollection<IMessageItem>();

            // Chat
            items.Add(new ChatBotLoaderMessage()
            {
                ProfilePicture = SelfArrangeImages.ChatBotProfilePicture,
                IsChatBotMessage = true,
                ShowProfilePicture = true
            });
            items.Add(new DateMessage(DateTime.Now, false));
            items.Add(new Message()
            {
                ProfilePicture = SelfArrangeImages.ChatBotProfilePicture,
                IsChatBotMessage = true,
                ShowProfilePicture = true,
                SendAt = DateTime.Now,
                ShowSendAt = true,
                Text = "Wat is je vraag?"
            });
            items.Add(new Message
            {
                IsChatBotMessage = false,
                SendAt = DateTime.Now,
                ShowSendAt = true,
                ShowMessageRead = true,
                Text = "Wat krijg ik vergoed?"
            });
            items.Add(new Message()
            {
                ProfilePicture = SelfArrangeImages.ChatBotProfilePicture,
                IsChatBotMessage = true,
                ShowProfilePicture = true,
                SendAt = DateTime.Now,
                Text = "1. Punt een \n 2. Punt twee \n 3. Punt drie"
            });
            items.Add(new Message()
            {
                ProfilePicture = SelfArrangeImages.ChatBotProfilePicture,
                IsChatBotMessage = true,
                SendAt = DateTime.Now,
                ShowSendAt = true,
                Text = "* Punt een \n * Punt twee \n * Punt drie"
            });
            items.Add(new SecondaryNoticeMessage(NoticeType.Info)
            {
                ProfilePicture = SelfArrangeImages.ChatBotProfilePicture,
                IsChatBotMessage = true,
                SendAt = DateTime.Now,
                ShowSendAt = true,
                Title = "Deze info is handig",
                Text = "Als je veel drinkt, heb je minder dorst gedurende de dag."
            });

            // Messages
            items.Add(new NoticeMessage(NoticeType.Error, "Er ging iets mis", "Probeer het later opnieuw"));
            items.Add(new LoaderMessage("Loader title", "loader subtitle"));

            items.Add(new HtmlMessage()
            {
                ProfilePicture = SelfArrangeImages.ChatBotProfilePicture,
                IsChatBotMessage = true,
                ShowProfilePicture = true,
                SendAt = DateTime.Now,
                ShowSendAt = true,
                Text = "<h3>Deze info is handig</h3><p>Als je veel drinkt, heb je minder dorst gedurende de dag.</p>"
            });

            items.Add(new ButtonMessage()
            {
                Inverted = false,
                Command = new Command(o => { }, false, null) { Text = "Button" }
            });
            items.Add(new InvertedButtonMessage()
            {
                Inverted = true,
                Command = new Command(o => { }, false, null) { Text = "Inverted button" }
            });

            return items;
        }

        #endregion
    }
}

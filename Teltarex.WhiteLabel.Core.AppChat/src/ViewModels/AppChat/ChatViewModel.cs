/*
 * Drives a chat screen: Load checks a feature toggle and builds the header, and ViewAppeared then
 * decides whether to offer a notification dialog before starting the chat through the controller.
 * The controller reports back through the public methods (connection, disconnection, end of chat,
 * input availability), and the methods that change bound properties do so on the main thread.
 * ViewAppeared depends on Load having run, because it polls until Load assigns ToggleTask and then
 * awaits it. Closing, going to the background and closing the app stop the controller, and
 * returning to the foreground restarts it unless an error is showing.
 */
using System;
using System.Collections.Concurrent;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.Attributes;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.BL.Messages;
using Teltarex.WhiteLabel.Core.BL.Messages.Chat;
using Teltarex.WhiteLabel.Core.Commands;
using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Core.Controllers;
using Teltarex.WhiteLabel.Core.Controllers.Contracts;
using Teltarex.WhiteLabel.Core.DAL;
using Teltarex.WhiteLabel.Core.UI;
using Zaldenia.Core;
using Zaldenia.Core.Attributes;
using Teltarex.WhiteLabel.Core.ViewModels.AppChat.Contracts;
using Teltarex.WhiteLabel.Core.ViewModels.SelfArrange;
using Zaldenia.Core.Commands;
using Zaldenia.Core.Interactions;

using Zaldenia.Core.ViewModels;
using Zaldenia.Core.ViewModels.Contracts;
using MvvmCross.ViewModels;

namespace Teltarex.WhiteLabel.Core.ViewModels.AppChat;

[ExternalViewModelAttribute(Attributes.ExternalViewModelType.AppChatView)]
public class ChatViewModel : BaseChatViewModel, IChatViewModel, IFlowContainer, ILifeCycleViewModel, IMvxViewModel<string>
{
    #region Properties

    /// <summary>
    /// Resolved through GetService on every access; the view model keeps no reference of its own.
    /// </summary>
    private AppChatController Controller => GetService<AppChatController>();
    private ITeltarexNotificationController NotificationController => GetService<ITeltarexNotificationController>();

    protected override bool ShowProfile
    {
        get { return true; }
    }

    private ChatHeader _header;

    public ChatHeader Header
    {
        get { return _header; }
        set
        {
            _header = value;
            RaisePropertyChanged(nameof(Header));
        }
    }

    private bool _showDisconnect;

    public bool ShowDisconnect
    {
        get { return _showDisconnect; }
        set
        {
            _showDisconnect = value;
            RaisePropertyChanged(nameof(ShowDisconnect));
        }
    }
    
    private bool IsConnected { get; set; }
    /// <summary>
    /// Set by FirstNotificationReceived and never cleared. Together with the Active state, it
    /// decides the flag passed to CheckSelfArrangeOptions when the chat is closed.
    /// </summary>
    private bool NotificationReceived { get; set; }
    /// <summary>
    /// Makes CheckNotifications run its checks and dialog at most once per instance, even though
    /// ViewAppeared runs on every appearance.
    /// </summary>
    private bool CheckedNotifications { get; set; }
    /// <summary>
    /// Set after the user is sent to notification settings from the dialog. That path returns
    /// without starting the chat, so the next ViewAppeared clears this flag and starts it.
    /// </summary>
    private bool OpenedSettings { get; set; }
    
    public bool DisableDelays { get; set; }
    
    /// <summary>
    /// Makes StartChat idempotent. It is set before the controller is called, so a start that later
    /// faults is not retried by further StartChat calls.
    /// </summary>
    private bool ChatStarted { get; set; }

    /// <summary>
    /// Comes from Prepare and is handed to Controller.Start. It stays null if Prepare was never
    /// called.
    /// </summary>
    private string ReferenceId { get; set; }

    /// <summary>
    /// Assigned once by Load; ViewAppeared waits for it before starting anything.
    /// </summary>
    private Task ToggleTask { get; set; }

    AppObservableCollection<IMessageItem> IFlowContainer.Items => Items;

    #endregion

    #region Constructor

    public ChatViewModel()
    {
        // Falls back to 0 when the translated setting is not an integer; for example, "500" gives
        // 500, and a value that does not parse gives 0.
        MaxCharacters = (int.TryParse("AppSettings_AppChat_MaxCharacters".Translate(), out var max)
            ? max
            : 0);
        Items = new();
        Controller.Initialize();
        State = ChatViewModelState.Active;
        // Input stays disabled until the controller calls ToggleInput(true).
        ChatDisabled = true;
    }

    #endregion

    #region Life cycle

    public void Prepare(string parameter)
    {
        ReferenceId = parameter;
    }


    protected override async Task Load()
    {
        await base.Load();

        // The ??= stops a repeated Load from starting a second toggle check. Task.Run with a
        // Task-returning lambda hands back a proxy for the inner task, so awaiting ToggleTask also
        // waits for the continuation that may show the error.
        ToggleTask ??= Task.Run(() =>
        {
            return CheckAppChatAvailability();
        });

        var task = Controller.AccountHasAlternativeContactInfo();
        var alternativeContactInfo = await task;
        // The body text switches to the alternative variant when the controller reports that the
        // account has alternative contact info.
        Header = new ChatHeader()
        {
            Title = T_Header_Title,
            Body = alternativeContactInfo ? T_Header_Body_Alternative : T_Header_Body
        };
    }

    private Task CheckAppChatAvailability()
    {
        // The not-available error is shown when the toggle lookup faults or returns true.
        // IsFaulted is tested before Result, so a faulted task is handled without reading Result,
        // which would rethrow its exception.
        return ToggleController.IsToggleEnabled(ToggleType.AppChatDisabled).ContinueWith(t =>
        {
            if (!t.IsCompleted || t.IsFaulted || t.Result)
            {
                ShowError(new ErrorHelper(T_NotAvailable_Title, T_NotAvailable_Body, false));
            }
        });
    }

    private void StartChat()
    {
        if (ChatStarted) return;

        ChatStarted = true;
        // Neither the outer task nor Start is awaited, so StartChat returns at once. Only a
        // faulted Start is tracked and turned into the connect-failed error with its close button.
        Task.Run(() =>
        {
            Controller.Start(this, true, ReferenceId).ContinueWith(t =>
            {
                if (!t.IsFaulted) return;

                AppData.TrackError(t.Exception);
                ShowError();
            });
        });
    }

    public async override void ViewAppeared()
    {
        base.ViewAppeared();

        // Waits in 50 ms steps until Load has created the toggle check, since the view can appear
        // before Load reaches that assignment.
        while (ToggleTask == null)
        {
            await Task.Delay(50);
        }

        await ToggleTask;

        // Nothing starts while HasError is set, so the chat is not started behind an error.
        if (HasError) return;

        if (OpenedSettings)
        {
            OpenedSettings = false;
            StartChat();
        }
        
        // Only the first call does any work; after that, the chat is started by the dialog buttons
        // or by the OpenedSettings branch above.
        CheckNotifications();
    }


    private async void CheckNotifications()
    {
        if (CheckedNotifications) return;

        CheckedNotifications = true;
        await Task.Delay(500);
        var notificationsEnabled = await NotificationController.CheckNotificationsEnabled();
        var labelNotificationsEnabled = await NotificationController.CheckLabelNotificationsEnabled();
        var appChatAllowed = await NotificationController.CheckPushCategoryEnabled("appchat");

        // When any of the three checks reports disabled, the chat starts at once with no
        // permission request. Only when all three report enabled does the flow go through
        // RequestPermission and CheckShowNotificationDialog.
        if (!notificationsEnabled || !labelNotificationsEnabled || !appChatAllowed)
        {
            StartChat();
            return;
        }

        NotificationController.RequestPermission(CheckShowNotificationDialog);
    }

    /// <summary>
    /// The dialog is a candidate when permission was refused or either controller flag is off, and
    /// it is shown only when the last showing is older than the timeout. For example, with a
    /// timeout of 7 days, a dialog last shown 8 days ago appears again (8 &gt; 7), but one shown 3
    /// days ago falls through to StartChat.
    /// </summary>
    private void CheckShowNotificationDialog(bool hasPermission = true)
    {
        if (hasPermission == false || !NotificationController.NotificationsEnabled || !NotificationController.AppChatNotificationEnabled)
        {
            var timeOutInDays = int.TryParse("AppSettings_AppChat_DialogTimeOutInDays".Translate(), out var timeout)
                ? timeout
                : AppChatConstants.DefaultDialogTimeOutInDays;
            if ((DateTime.Now - Controller.LastShowedNotificationDialog).TotalDays > timeOutInDays)
            {
                // The timestamp is stored before the dialog opens, so the dialog stays suppressed
                // for the whole timeout whichever button is pressed.
                Controller.LastShowedNotificationDialog = DateTime.Now;

                RaiseDialog(T_NotificationWarning_Title, T_NotificationWarning_Body, new ZaldeniaCommand[]
                {
                    new DialogCancelCommand(DoDisableNotifications)
                    {
                        Text = T_No,
                    },
                    new Command(DoEnableNotifications, true, $"{GetType().FullName}_OpenNotificationSettings")
                    {
                        Text = T_Yes
                    }
                });
                // Returns without starting the chat. "No" starts it through
                // DoDisableNotifications, and "Yes" navigates away, with the chat starting on the
                // next ViewAppeared.
                return;
            }
        }

        StartChat();
    }

    private async void DoEnableNotifications(object obj)
    {
        await AppData.NavigateExternalViewModel(ExternalViewModelType.Notifications);
        // Set only after the navigation call completes; the following ViewAppeared reads it to
        // start the chat.
        OpenedSettings = true;
    }

    private void DoDisableNotifications(object obj)
    {
        StartChat();
    }

    #endregion

    #region Public functions

    public void ConnectionStateChanged(bool isConnected)
    {
        IsConnected = isConnected;
    }

    public void ChatEnded()
    {
        // Once the state is Ended, ChatDisconnected no longer shows the disconnect banner.
        MainThread.InvokeOnMainThreadAsync(() =>
        {
            ShowDisconnect = false;
            State = ChatViewModelState.Ended;
        });
    }

    public void ChatConnected()
    {
        MainThread.InvokeOnMainThreadAsync(() =>
        {
            ShowDisconnect = false;
        });
    }

    public void ChatDisconnected()
    {
        MainThread.InvokeOnMainThreadAsync(() =>
        {
            // A disconnect reported after the chat has ended is ignored, so an ended chat never
            // shows the banner.
            if (State != ChatViewModelState.Ended)
            {
                ShowDisconnect = true;
            }
        });
    }

    public void FirstNotificationReceived()
    {
        NotificationReceived = true;
    }
    
    public void ToggleInput(bool enabled)
    {
        // Inverts the flag: the controller speaks in terms of enabled, while the base property
        // stores disabled.
        ChatDisabled = !enabled;
    }

    #endregion

    #region Error handling

    public void ShowError()
    {
        // The close action is wrapped in DoCloseChatAfterError because this command takes a
        // Task-returning delegate.
        var closeCommand = new LoaderCommand(DoCloseChatAfterError,true, $"{this.GetType().FullName}_CloseAfterError")
        {
            Text = T_Close
        };

        ShowError(
            new ErrorHelper(
                closeCommand,
                T_ConnectWithChatFailed_Title,
                T_ConnectWithChatFailed_Body,
                true
            )
        );
    }

    #endregion

    #region Commands
    
    public ZaldeniaCommand C_ToggleHeader { get; private set; }
    public ZaldeniaCommand C_CloseChat { get; private set; }
    public ZaldeniaCommand C_Reconnect { get; private set; }

    protected override void CreateCommands()
    {
        base.CreateCommands();

        C_ToggleHeader = new Command(DoToggleHeader, true, $"{GetType().FullName}_ToggleHeader");
        C_CloseChat = new Command(DoCloseChat, true, $"{GetType().FullName}_CloseChat")
        {
            Text = T_CloseChat, 
            Icon = Images.IconClose
        };
        C_Reconnect = new Command(DoReconnect, true, $"{GetType().FullName}_Reconnect");
        // The inherited C_Close runs the same close logic as C_CloseChat.
        C_Close = new Command(DoCloseChat, true, $"{GetType().FullName}_Close");
    }

    protected override void SendMessage(string message)
    {
        // Runs on the thread pool without being awaited, so sending never blocks the caller.
        Task.Run(() => { Controller.AddMessage(message); });
    }

    private void DoReconnect(object obj)
    {
        Task.Run(() =>
        {
            return Controller.ReConnect();
        });
    }

    private void DoToggleHeader(object obj)
    {
        // Header is null until Load has finished awaiting the contact-info check.
        if (Header == null) return;

        Header.Collapsed = !Header.Collapsed;
    }

    private Task DoCloseChatAfterError(object obj)
    {
        DoCloseChat(obj);
        return Task.CompletedTask;
    }
    
    private void DoCloseChat(object obj)
    {
        // Stops the controller with a different flag pair from the background and app-close paths,
        // which pass (false, true).
        Task.Run(() => Controller.Stop(true, false));

        try
        {
            var appChat = Modules.GetModule<Teltarex.WhiteLabel.Core.AppChat>();
            if (appChat != null)
            {
                // Self-arrange options get true only when the chat is still Active and at least
                // one notification arrived. State is read inside the background task, not at the
                // moment of the tap.
                Task.Run(() => appChat.CheckSelfArrangeOptions(State == ChatViewModelState.Active && NotificationReceived));
            }
        }
        catch (Exception e)
        {
            // A failure while looking up or scheduling the module is recorded, and GoBack still
            // runs.
            AppData.TrackError(e);
        }
        
        GoBack();
    }

    #endregion

    #region Translations

    /// <summary>
    /// Each T_ property is filled from the translation key named in its attribute; the header,
    /// dialogs and errors above read them.
    /// </summary>
    [Zaldenia.Core.Attributes.Translate("AppChat_ConnectWithChatFailed_Title")]
    public string T_ConnectWithChatFailed_Title { get; private set; }
    [Zaldenia.Core.Attributes.Translate("AppChat_ConnectWithChatFailed_Body")]
    public string T_ConnectWithChatFailed_Body { get; private set; }
    [Zaldenia.Core.Attributes.Translate("AppChat_NotificationWarning_Title")]
    public string T_NotificationWarning_Title { get; private set; }
    [Zaldenia.Core.Attributes.Translate("AppChat_NotificationWarning_Body")]
    public string T_NotificationWarning_Body { get; private set; }
    
    [Translate("AppChat_CloseChat")]
    public string T_CloseChat { get; private set; }
    [Translate("AppChat_ContinueChat")]
    public string T_ContinueChat { get; private set; }
    [Translate("AppChat_AskQuestion")]
    public string T_AskQuestion { get; private set; }
    
    //Disconnecting message
    [Zaldenia.Core.Attributes.Translate("AppChat_Disconnected_Title")]
    public string T_Disconnected_Title { get; private set; }
    [Zaldenia.Core.Attributes.Translate("AppChat_Disconnected_Body")]
    public string T_Disconnected_Body { get; private set; }
    
    //Header message
    [Zaldenia.Core.Attributes.Translate("AppChat_Header_Title")]
    public string T_Header_Title { get; private set; }
    [Zaldenia.Core.Attributes.Translate("AppChat_Header_Body")]
    public string T_Header_Body { get; private set; }
    [Zaldenia.Core.Attributes.Translate("AppChat_Header_Body_Alternative")]
    public string T_Header_Body_Alternative { get; private set; }

    [Translate("AppChat_NotAvailable_Title")]
    public string T_NotAvailable_Title { get; private set; }
    [Translate("AppChat_NotAvailable_Body")]
    public string T_NotAvailable_Body { get; private set; }

    #endregion

    #region life cycle methods chat flow container

    public void OnEnterBackground()
    {
        // Stops the controller without waiting. OnEnterForeground undoes this with ReStart.
        Task.Run(() => Controller.Stop(false, true));
    }

    public void OnEnterForeground()
    {
        // No restart while an error is showing, so a failed or unavailable chat stays closed after
        // returning to the app.
        if (HasError == false)
        {
            Task.Run(() => Controller.ReStart(this));
        }
    }

    /// <summary>
    /// Intentionally does nothing; the controller is already started from the view flow.
    /// </summary>
    public void OnApplicationStart()
    {
    }

    public void OnApplicationClose()
    {
        Task.Run(() => Controller.Stop(false, true));
    }

    #endregion

    #region Test messages

    /// <summary>
    /// Builds a fixed sample conversation wrapped in one HistoryMessage: date separators for two
    /// and one days back, chat bot and user messages, a secondary notice for each notice type, a
    /// URL message, a warning notice and a typing indicator.
    /// </summary>
    private AppObservableCollection<IMessageItem> GetTestMessages()
    {
        return new AppObservableCollection<IMessageItem>()
        {
            new HistoryMessage(this, new AppObservableCollection<IMessageItem>
            {
                new DateMessage(DateTime.Now.AddDays(-2), false),
                new Message
                {
                    IsChatBotMessage = true,
                    ProfilePicture = AppChatImages.ChatProfilePicture,
                    ShowProfilePicture = true,
                    SendAt = DateTime.Now.AddDays(-2),
                    ShowSendAt = true,
                    Text = "Wat is je vraag?"
                },
                new Message
                {
                    IsChatBotMessage = false,
                    ProfilePicture = AppChatImages.ChatProfilePicture,
                    Text = "Wat krijg ik vergoed?",
                    SendAt = DateTime.Now.AddDays(-2),
                    ShowSendAt = true,
                    ShowMessageRead = true
                },
                new SecondaryNoticeMessage(NoticeType.Disabled)
                {
                    IsChatBotMessage = true,
                    ProfilePicture = AppChatImages.ChatProfilePicture,
                    ShowProfilePicture = true,
                    SendAt = DateTime.Now.AddDays(-2),
                    Title = "Deze info is handig",
                    Text = "Als je veel drinkt, heb je minder dorst gedurende de dag."
                },
                new SecondaryNoticeMessage(NoticeType.Info)
                {
                    IsChatBotMessage = true,
                    Title = "Deze info is handig",
                    SendAt = DateTime.Now.AddDays(-2),
                    Text = "Als je veel drinkt, heb je minder dorst gedurende de dag."
                },
                new SecondaryNoticeMessage(NoticeType.Positive)
                {
                    IsChatBotMessage = true,
                    Title = "Deze info is handig",
                    SendAt = DateTime.Now.AddDays(-2),
                    Text = "Als je veel drinkt, heb je minder dorst gedurende de dag."
                },
                new SecondaryNoticeMessage(NoticeType.Warning) {
                    IsChatBotMessage = true,
                    SendAt = DateTime.Now.AddDays(-2),
                    ShowSendAt = true,
                    Title = "Deze info is handig",
                    Text = "Als je veel drinkt, heb je minder dorst gedurende de dag."
                },
                new DateMessage(DateTime.Now.AddDays(-1), false),
                new UrlMessage()
                {
                    IsChatBotMessage = true,
                    ProfilePicture = AppChatImages.ChatProfilePicture,
                    ShowProfilePicture = true,
                    SendAt = DateTime.Now.AddDays(-1),
                    ShowSendAt = true,
                    Text = "https://www.chatvendor.example"
                },
                new NoticeMessage(NoticeType.Warning, "Er ging iets mis", "Probeer het later opnieuw"),
                new StartedTypingMessage
                {
                    Text = string.Format("AppChat_StartedTyping_Message".Translate(), "Sanne"),
                    ProfilePicture = AppChatImages.ChatProfilePicture,
                    IsChatBotMessage = true,
                    ShowProfilePicture = true,
                    ShowSendAt = false,
                    ShowMessageRead = false
                }
            }, false)
        };
    }

    #endregion
}

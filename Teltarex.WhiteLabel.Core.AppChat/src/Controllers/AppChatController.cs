/*
 * Runs an app chat session over a Bayeux channel: it loads the chat history, then either
 * reconnects to an open session or requests a new one, sends what the user types, and turns
 * incoming notifications into UI flows. Two queues connect the parts: PendingMessages holds user
 * text until a background loop sends it, and PendingFlows holds UI flows that a second loop runs
 * one at a time against the current flow container. Start takes a one-slot semaphore and runs
 * DoStart on a worker task, and only DoStop or ClearCache release that slot, so a new start needs
 * a stop first. Notification handlers set shared flags (SecureKey, FirstNotificationReceived,
 * ChatEnded, SecureKeyChanged, ChatDisconnected) that the start path polls and that end the send
 * loop. A secure key change stops the chat, reports both keys to the API and starts again.
 */
namespace Teltarex.WhiteLabel.Core.Controllers;

using System.Collections.Concurrent;
using Teltarex.WhiteLabel.Core.Attributes;
using Teltarex.WhiteLabel.Core.BL.API;
using Teltarex.WhiteLabel.Core.BL.Exceptions;
using Teltarex.WhiteLabel.Core.BL.Genesys;
using Teltarex.WhiteLabel.Core.BL.Genesys.Requests;
using Teltarex.WhiteLabel.Core.BL.Genesys.Responses;
using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Core.Common.Extensions;
using Teltarex.WhiteLabel.Core.Controllers.Contracts;
using Teltarex.WhiteLabel.Core.Controllers.Data;
using Teltarex.WhiteLabel.Core.Controllers.Exceptions;
using Teltarex.WhiteLabel.Core.Controllers.Flows;
using Teltarex.WhiteLabel.Core.DAL;
using Teltarex.WhiteLabel.Core.SAL.Contracts;
using Teltarex.WhiteLabel.Core.ViewModels.AppChat.Contracts;
using Zaldenia.Core;
using static Zaldenia.Core.Extensions;
using Bayeux = Zaldenia.Core.Bayeux;
using Genesys.Bayeux.Client;
using MoreLinq;

public class AppChatController : BaseController
{
    /// <summary>
    /// User messages wait here until ProcessMessages sends them, and StartNewChat waits on this
    /// queue before it requests a chat. DoStop(clearFlowContainer) and ClearCache replace the queue
    /// rather than emptying it.
    /// </summary>
    private ConcurrentQueue<string> PendingMessages { get; set; } = new();
    /// <summary>
    /// HandleFlows runs these flows strictly in order and keeps a flow at the head until it
    /// finishes. Enqueuing a flow from any thread is how this class drives the view.
    /// </summary>
    private ConcurrentQueue<BaseFlow> PendingFlows { get; set; } = new();

    /// <summary>
    /// One-slot gate that is taken in Start and held until DoStop or ClearCache releases it, so
    /// only one start can be active at a time.
    /// </summary>
    private SemaphoreSlim StartSemaphore { get; } = new(1, 1);

    private IAppChatApiParser Api => GetService<IAppChatApiParser>();

    /// <summary>
    /// The view the flows are shown in; when it also implements IChatViewModel it gets direct
    /// callbacks such as ChatConnected, ShowError and ChatEnded.
    /// </summary>
    private IFlowContainer? FlowContainer { get; set; }

    /// <summary>
    /// Name of the current environment; it is used as the Bayeux channel for subscribe, send and
    /// unsubscribe.
    /// </summary>
    private string? ChannelName => GetService<AppEnvironmentController>()?.CurrentGenesysEnvironment?.Name;

    private string? NotificationProvider => GetService<AppEnvironmentController>()?.CurrentGenesysEnvironment?.GetMetadata("NotificationProvider");

    private string? AppService => GetService<AppEnvironmentController>()?.CurrentGenesysEnvironment?.GetMetadata("AppService");

    /// <summary>
    /// Stored in Settings under its own property name. It reads DateTime.MinValue when nothing is
    /// stored, which is also the value DeleteUserData writes back.
    /// </summary>
    public DateTime LastShowedNotificationDialog
    {
        get => Settings.TryGet(nameof(this.LastShowedNotificationDialog), DateTime.MinValue);
        set => Settings.Set(nameof(this.LastShowedNotificationDialog), value);
    }

    /// <summary>
    /// Key of the live chat session. On reconnect it comes from history, otherwise from the first
    /// notification that carries one. Send stamps it on every secure request, and DoStop clears it.
    /// </summary>
    private string? SecureKey { get; set; }

    private bool FlowStarted { get; set; }

    /// <summary>
    /// Set by OnEventReceived on the first notification after a stop; StartProcessingMessages waits
    /// for it.
    /// </summary>
    private bool FirstNotificationReceived { get; set; }

    private bool ChatEnded { get; set; }

    /// <summary>
    /// True while a key change is handled. It ends ProcessMessages' loop and stops a second change
    /// from launching another handler.
    /// </summary>
    private bool SecureKeyChanged { get; set; }

    private bool ChatDisconnected { get; set; }

    private string? RelationNumber { get; set; }

    private string? Name { get; set; }

    /// <summary>
    /// True during DoStop, so that failures DoStart hits while being torn down are logged instead
    /// of rethrown.
    /// </summary>
    private bool IsStopping { get; set; }

    private bool IsInitialized { get; set; }

    /// <summary>
    /// Set by Stop(inBackground: true) and cleared by ReStart; while true, the HandleFlows loop
    /// stops.
    /// </summary>
    private bool InBackground { get; set; }

    private CancellationTokenSource? StartTokenSource { get; set; }

    private Task? StartTask { get; set; }

    private Task? StopTask { get; set; }

    private Task? ProcessMessagesTask { get; set; }

    private Task? HandleFlowsTask { get; set; }

    /// <summary>
    /// Cached history request; GetChatHistory reuses it unless forced.
    /// </summary>
    private Task<HistoryResponse?>? HistoryTask { get; set; }

    private string? ReferenceId { get; set; }

    /// <summary>
    /// Only the first call takes effect: it marks the controller initialised and starts the flow
    /// loop. Start also calls HandleFlows, but that loop exits at once unless IsInitialized is set,
    /// so Initialize must run before flows can show. DoStop(clearFlowContainer) and ClearCache
    /// reset the flag.
    /// </summary>
    public void Initialize()
    {
        if (this.IsInitialized)
            return;

        this.IsInitialized = true;

        this.HandleFlows();
    }

    /// <summary>
    /// Returns the running start task, or a completed task when the gate stays busy for 500 ms. In
    /// the busy case only a call with isFirst reports "already started" through an error flow;
    /// other calls are dropped without notice. The work runs on the thread pool with
    /// StartTokenSource, which DoStop and ClearCache cancel.
    /// </summary>
    public Task Start(IFlowContainer container, bool isFirst = false, string? referenceId = null)
    {
        // Start HandleFlows first before trying to start chat
        this.HandleFlows();

        if (!this.StartSemaphore.Wait(500))
        {
            if (isFirst)
                this.PendingFlows.Enqueue(new AppChatErrorFlow(
                    container,
                    Translate("AppChat_AlreadyStarted_Title"),
                    Translate("AppChat_AlreadyStarted_SubTitle")));

            return Task.CompletedTask;
        }

        this.ReferenceId = referenceId;

        this.StartTokenSource = new CancellationTokenSource();
        this.StartTask = Task.Run(async () => { await this.DoStart(container, this.StartTokenSource.Token); }, this.StartTokenSource.Token);

        return this.StartTask;
    }

    /// <summary>
    /// Shows a loading flow, resolves the relation number, checks the client certificate and
    /// fetches fresh history, then shows that history. After that it either stops at an offline
    /// notice, reconnects to the first session not ended, or starts a new chat. Cancellation is
    /// logged and swallowed; other exceptions are rethrown unless a stop is running. The gate is
    /// not released here, even on the offline return.
    /// </summary>
    private async Task DoStart(IFlowContainer container, CancellationToken cancellationToken)
    {
        try
        {
            if (cancellationToken.IsCancellationRequested)
                cancellationToken.ThrowIfCancellationRequested();

            AppData.TrackInfo("[AppChat] Staring ChatFlow");

            this.FlowStarted = true;

            this.FlowContainer = container;
            this.PendingFlows.Enqueue(new AppChatFlow(this.FlowContainer, false, Translate("AppChat_LoadingHistory")));

            // The relation number is kept after the first successful account lookup; an empty
            // result leaves it null and fails the check below.
            await this.SetRelationNumber();

            if (string.IsNullOrWhiteSpace(this.RelationNumber))
                throw new Exception("RelationNumber is empty while starting Appchat");

            if (!await Bayeux.Bayeux.CertificateValid())
                throw new Exception("Invalid ClientCertificate to start connection with Genesys server");

            // force: true bypasses HistoryTask, so each start sees the current sessions; a null
            // API response makes this throw DataNotLoadedException.
            var response = await this.GetChatHistory(true);

            if (cancellationToken.IsCancellationRequested)
                cancellationToken.ThrowIfCancellationRequested();

            if (response?.ChatSessions?.Any() == true)
            {
                AppData.TrackInfo("[AppChat] Setting history");

                // Sessions are shown oldest first, ordered by Created.
                var chatSessions = response
                    .ChatSessions
                    .OrderBy(q => q.Created)
                    .ToArray();

                this.PendingFlows.Enqueue(new AppChatFlow(this.FlowContainer, true, chatSessions));
            }
            else
                this.PendingFlows.Enqueue(new AppChatFlow(this.FlowContainer, true));

            // The comparison ignores case, so "Online" or "online" pass. A null status or any
            // other value shows the offline error and ends the start without enabling input.
            if (response?.GMSOnline?.ToLower() != "ONLINE".ToLower())
            {
                this.PendingFlows.Enqueue(new AppChatErrorFlow(
                    this.FlowContainer,
                    Translate("AppChat_Offline_Title"),
                    Translate("AppChat_Offline_SubTitle")));

                return;
            }

            if (this.FlowContainer is IChatViewModel chatViewModel)
                chatViewModel.ToggleInput(true);

            // The first session with ChatEnded false is reused; its LastSecureKey becomes the key
            // before reconnecting, so no new chat is requested.
            if (response?.ChatSessions?.Any(q => !q.ChatEnded) == true)
            {
                var chatSession = response.ChatSessions.First(q => !q.ChatEnded);
                this.SecureKey = chatSession.LastSecureKey;
                this.Debug("[AppChatController] Setting secure key");
                await this.ReconnectExistingChat(chatSession, cancellationToken);
            }
            else
            {
                await this.StartNewChat(cancellationToken);
            }
        }
        catch (OperationCanceledException operationCanceledException)
        {
            // This comes from DoStop or ClearCache cancelling StartTokenSource, or from a
            // cancelled delay. It is logged and the task then completes normally.
            AppData.TrackError(operationCanceledException, new Dictionary<string, string> { { "DoStart OCE", "Do we need to track this" } });
        }
        catch (Exception exception)
        {
            // Outside a stop the exception faults StartTask, which ReConnect, ReStart and
            // SecureKeyHasChanged check through ContinueWith to show an error.
            if (!this.IsStopping)
                throw;

            // Chat Controller is stopping
            AppData.TrackError(exception, new Dictionary<string, string> { { "DoStart E", "Do we need to track this" } });
        }
    }

    /// <summary>
    /// A chat is requested only once the user has typed something. The method polls every 50 ms for
    /// a queued message, starts Bayeux, subscribes and sends RequestChat with device and app data.
    /// It then waits for the secure key from notifications, stores the key as user data and
    /// registers the session through the API before messages are sent.
    /// </summary>
    private async Task StartNewChat(CancellationToken cancellationToken)
    {
        if (cancellationToken.IsCancellationRequested)
            cancellationToken.ThrowIfCancellationRequested();

        this.ChatEnded = false;
        AppData.TrackInfo("[AppChat] Starting new Chat");

        // The message stays queued; ProcessMessages sends it later as the first chat line.
        while (!this.PendingMessages.Any() && !cancellationToken.IsCancellationRequested)
            await Task.Delay(50);

        // When cancelled with the queue still empty, the start ends here; if a message arrived as
        // the cancel came, it carries on.
        if (!this.PendingMessages.Any() && cancellationToken.IsCancellationRequested)
            cancellationToken.ThrowIfCancellationRequested();

        this.PendingFlows.Enqueue(new AppChatFlow(this.FlowContainer, false, Translate("AppChat_SendingMessage")));

        await Bayeux.Bayeux.Start();
        await this.ObserverChannels();

        // AppChatUtils supplies the platform, OS version, device name and app version sent with
        // the request.
        var userData = new Dictionary<string, object>
        {
            { "push_notification_type", "customhttp" },
            { "push_notification_provider", this.NotificationProvider },
            { "push_notification_deviceid", this.RelationNumber }, // NotificationId is RelationNumber padded on the left with zeros sized 9
            { "APP_Platform", AppChatUtils.GetPlatform() },
            { "APP_OsVersion", AppChatUtils.GetOsVersion() },
            { "APP_DeviceName", AppChatUtils.GetDeviceName() },
            { "APP_Version", AppChatUtils.GetVersion() },
        };

        // APP_Service is added only when the account flags alternative contact info and the
        // environment has AppService metadata. The account check yields false on any failed
        // lookup.
        if (await this.AccountHasAlternativeContactInfo() && !string.IsNullOrWhiteSpace(this.AppService))
            userData.Add("APP_Service", this.AppService);

        // This is the optional reference from Start; StartProcessingMessages checks the same value
        // for the chatbot id.
        if (!string.IsNullOrWhiteSpace(this.ReferenceId))
            userData.Add("repReferentie", this.ReferenceId);

        // The nickname falls back to a translated text when the account name is missing or blank.
        await this.Send(new RequestChat
        {
            Nickname = !string.IsNullOrWhiteSpace(this.Name) ? this.Name : Translate("AppChat_RequestChat_NicknameFallback"),
            UserData = userData,
        });

        // The secure key is filled in by OnEventReceived from the first notification that carries
        // one. This loop has no timeout but ends when the start is cancelled.
        while (string.IsNullOrWhiteSpace(this.SecureKey))
            await Task.Delay(50, cancellationToken);

        // The view is told it is connected once the key is known, before the key is stored on the
        // server.
        var chatViewModel = this.FlowContainer as IChatViewModel;
        chatViewModel?.ChatConnected();

        var faulted = false;

        // The continuation is itself async, so ContinueWith yields a Task<Task> and the double
        // await waits for the inner work. A failed UpdateData or a failed CreateChatSession sets
        // faulted and shows the error, and in both cases message processing is skipped.
        await await this.Send(new UpdateData { UserData = new Dictionary<string, object> { { "APP_SecureKey", this.SecureKey } } }).ContinueWith(
            async t =>
            {
                if (!t.IsFaulted)
                {
                    try
                    {
                        await this.CreateChatSession(this.SecureKey);
                    }
                    catch (Exception exception)
                    {
                        faulted = true;
                        AppData.TrackError(exception);
                        chatViewModel?.ShowError();
                    }
                }
                else
                {
                    faulted = true;
                    AppData.TrackError(t.Exception);
                    chatViewModel?.ShowError();
                }
            });

        if (faulted)
            return;

        await this.StartProcessingMessages();
    }

    /// <summary>
    /// Reuses an open session: it starts Bayeux, subscribes, and requests notifications from
    /// chatSession.NextPosition, so only transcript entries after the shown history arrive. The
    /// caller must set SecureKey first, because it goes into the user data and into Send.
    /// </summary>
    private async Task ReconnectExistingChat(ChatSession chatSession, CancellationToken cancellationToken = default)
    {
        if (cancellationToken.IsCancellationRequested)
            cancellationToken.ThrowIfCancellationRequested();

        this.ChatEnded = false;
        AppData.TrackInfo("[AppChat] Reconnecting with existing Chat");

        await Bayeux.Bayeux.Start(cancellationToken);
        await this.ObserverChannels(cancellationToken);

        var userData = new Dictionary<string, object>
        {
            { "push_notification_type", "customhttp" },
            { "push_notification_provider", this.NotificationProvider },
            { "push_notification_deviceid", this.RelationNumber }, // NotificationId is RelationNumber padded on the left with zeros sized 9
            { "APP_SecureKey", this.SecureKey! },
        };

        // We set reference id both in request notification and when a new chat is created.
        // If Notification/Chat Session is created the frontend should ignore the reference id.
        if (!string.IsNullOrWhiteSpace(this.ReferenceId))
            userData.Add("repReferentie", this.ReferenceId);

        await this.Send(new RequestNotifications { TranscriptPosition = chatSession.NextPosition, UserData = userData }, cancellationToken);

        if (this.FlowContainer is IChatViewModel chatViewModel)
            chatViewModel.ChatConnected();

        await this.StartProcessingMessages();
    }

    /// <summary>
    /// Polls every 50 ms until OnEventReceived marks the first notification, so the conversation
    /// from that notification is shown before queued user messages go out. The delay uses the start
    /// token when there is one, so a stop or cache clear ends the wait with an exception.
    /// </summary>
    private async Task StartProcessingMessages()
    {
        // Wait until we receive the first notification and display any existing conversation between Chatter and Agent
        do
        {
            await Task.Delay(50, this.StartTokenSource?.Token ?? CancellationToken.None);
        }
        while (!this.FirstNotificationReceived);

        // A reference that contains the chatbot id, ignoring case, queues a translated message,
        // which is sent as the user's first line.
        if (!string.IsNullOrWhiteSpace(this.ReferenceId) && this.ReferenceId.ToLower().Contains(Constants.APP_LINK_ACTION_APPCHAT_CHATBOT_ID.ToLower()))
            this.AddMessage(Translate("AppChat_From_ChatBot_Message"));

        this.ProcessMessages();
    }

    private async Task ObserverChannels(CancellationToken cancellationToken = default)
    {
        // ChannelName is assumed non-null here, as in Send and DoStop.
        await Bayeux.Bayeux.Subscribe(this.ChannelName!, cancellationToken);
    }

    /// <summary>
    /// Starts the send loop unless one is still running. It peeks, sends, then dequeues in the
    /// continuation, so a message leaves the queue only after its send has settled; a failed send
    /// is dropped and reported with an error flow. The loop ends when the flow stops, the chat
    /// ends, the key changes or the connection drops, and the next StartProcessingMessages starts
    /// it again.
    /// </summary>
    private void ProcessMessages()
    {
        if (this.ProcessMessagesTask != null && !this.ProcessMessagesTask.IsCompleted)
            return;

        this.ProcessMessagesTask = Task.Run(async () =>
        {
            try
            {
                while (this.FlowStarted && !this.ChatEnded && !this.SecureKeyChanged && !this.ChatDisconnected)
                {
                    if (this.PendingMessages.TryPeek(out var message))
                    {
                        await this.Send(new SendMessage { Message = message }).ContinueWith(t =>
                        {
                            // The message is removed here whatever the send's outcome; this loop
                            // is the only place that dequeues messages.
                            this.PendingMessages.TryDequeue(out message);

                            if (t.IsFaulted)
                            {
                                AppData.TrackError(t.Exception, new Dictionary<string, string> { { "Origin", nameof(ProcessMessages) + "[SendMessage]" } });

                                if (this.FlowContainer != null)
                                {
                                    this.PendingFlows.Enqueue(new AppChatErrorFlow(
                                        this.FlowContainer,
                                        Translate("AppChat_Error_Title"),
                                        Translate("AppChat_Error_SubTitle")));
                                }
                            }
                        });
                    }
                    else
                    {
                        // Idle poll interval when nothing is queued.
                        await Task.Delay(100);
                    }
                }
            }
            catch (Exception exception)
            {
                // On any uncaught exceptions, we need track the error with our error provider (App Insights)
                AppData.TrackError(exception, new Dictionary<string, string> { { "Origin", nameof(ProcessMessages) } });
            }
        });
    }

    /// <summary>
    /// Can be called before any chat exists: StartNewChat waits for the first queued message before
    /// requesting a chat.
    /// </summary>
    public void AddMessage(string message)
    {
        this.PendingMessages.Enqueue(message);
    }

    /// <summary>
    /// Every secure request gets the current SecureKey just before it is sent, including a null key
    /// during a stop.
    /// </summary>
    private Task Send(BaseRequest request, CancellationToken cancellationToken = default)
    {
        if (request is BaseSecureRequest secureRequest)
            secureRequest.SecureKey = this.SecureKey;

        return Bayeux.Bayeux.Send(this.ChannelName!, request, cancellationToken);
    }

    /// <summary>
    /// Starts the flow runner unless one is still active. Each flow is started, awaited until it
    /// finishes, then removed, so flows never overlap, and a flow that throws is logged and
    /// skipped. The loop ends when the controller is uninitialised or goes to the background; flows
    /// queued after that wait for the next HandleFlows.
    /// </summary>
    private void HandleFlows()
    {
        if (this.HandleFlowsTask != null && !this.HandleFlowsTask.IsCompleted)
            return;

        this.HandleFlowsTask = Task.Run(async () =>
        {
            try
            {
                while (this.IsInitialized && !this.InBackground)
                {
                    if (this.PendingFlows.TryPeek(out var flow))
                    {
                        try
                        {
                            flow.Start();
                            await flow.IsFinishedTask();
                        }
                        catch (Exception exception)
                        {
                            AppData.TrackError(exception);
                        }
                        finally
                        {
                            this.PendingFlows.TryDequeue(out _);
                        }
                    }
                    else
                    {
                        await Task.Delay(100);
                    }
                }
            }
            catch (Exception exception)
            {
                // On any uncaught exceptions, we need track the error with our error provider (App Insights)
                AppData.TrackError(exception);
            }
        });
    }

    /// <summary>
    /// Shows a reconnecting flow, clears the disconnected flag, stops without clearing the
    /// container and starts again with the same container. A faulted start is logged and shown as
    /// an error.
    /// </summary>
    public async Task ReConnect()
    {
        this.PendingFlows.Enqueue(new AppChatFlow(this.FlowContainer, false, Translate("AppChat_Reconnecting"), true));

        this.ChatDisconnected = false;
        await this.Stop();
        await this.Start(this.FlowContainer!).ContinueWith(t =>
        {
            if (!t.IsFaulted)
                return;

            AppData.TrackError(t.Exception);

            if (this.FlowContainer is IChatViewModel chatViewModel)
                chatViewModel.ShowError();
        });
    }

    /// <summary>
    /// Runs when the app returns to the foreground: it resumes the flow loop, adopts the given
    /// container and shows a reconnecting flow. After one second it restarts the chat, unless a
    /// chat modal is on the navigation stack or the app went back to the background during the wait
    /// or the stop.
    /// </summary>
    public async Task ReStart(IFlowContainer container)
    {
        this.InBackground = false;
        this.HandleFlows();

        if (container != this.FlowContainer)
        {
            AppData.TrackInfo("[AppChat] On restart flowContainer instances are not the same");
            this.FlowContainer = container;
        }

        this.PendingFlows.Enqueue(new AppChatFlow(this.FlowContainer, false, Translate("AppChat_Reconnecting"), true));

        await Task.Delay(1000);

        // Compares the view model types on the navigation stack with the external chat view model
        // type.
        var isChatModalOpen = this.NavigationService.Stack.Select(q => q.GetType()).Contains(AppData.GetExternalViewModel(ExternalViewModelType.Chat));

        if (isChatModalOpen || this.InBackground)
            return;

        await this.Stop(); // Do not clear flowcontainer, start will re-use flowcontainer

        if (this.InBackground)
            return;

        await this.Start(this.FlowContainer!).ContinueWith(t =>
        {
            if (!t.IsFaulted)
                return;

            AppData.TrackError(t.Exception);

            if (this.FlowContainer is IChatViewModel chatViewModel)
                chatViewModel.ShowError();
        });
    }

    /// <summary>
    /// Concurrent stops share StopTask. When a stop is already running and this call must clear the
    /// container, a separate DoStop runs alongside it. inBackground sets its flag at once, so the
    /// flow loop halts even before DoStop runs.
    /// </summary>
    public Task Stop(bool clearFlowContainer = false, bool inBackground = false)
    {
        if (inBackground)
            this.InBackground = true;

        if (this.StopTask != null && !this.StopTask.IsCompleted)
        {
            if (!clearFlowContainer)
                return this.StopTask;

            return Task.Run(async () => { await this.DoStop(clearFlowContainer); });
        }

        return this.StopTask = Task.Run(async () => { await this.DoStop(clearFlowContainer); });
    }

    /// <summary>
    /// Cancels and awaits a running start, unsubscribes with a 3 s limit, stops Bayeux, then resets
    /// session state and releases the start gate. Faulted unsubscribe and stop tasks are logged
    /// rather than rethrown, so the resets after them still run. Clearing the container also resets
    /// initialisation, the background flag, both queues and both loop tasks, so Initialize must run
    /// again.
    /// </summary>
    private async Task DoStop(bool clearFlowContainer = false)
    {
        try
        {
            this.IsStopping = true;
            // Reset early, so the next start waits for a fresh first notification.
            this.FirstNotificationReceived = false;

            if (this.StartTask != null && !this.StartTask.IsCompleted)
            {
                this.StartTokenSource?.Cancel();
                // The continuation logs a faulted StartTask and swallows the fault, so a failed
                // start does not abort the stop.
                await this.StartTask.ContinueWith(t =>
                {
                    if (!t.IsFaulted)
                        return;

                    AppData.TrackError(t.Exception);
                });
            }

            AppData.TrackInfo("[AppChat] Stopping ChatFlow");

            // Doing this deliberately so we can send all remaining requests before disconnecting
            var cancellationSource = new CancellationTokenSource();
            // Unsubscribe gets up to 3000 ms before its token cancels.
            cancellationSource.CancelAfter(3000);

            await Bayeux.Bayeux.Unsubscribe(this.ChannelName!, cancellationSource.Token).ContinueWith(t =>
            {
                if (t.IsFaulted)
                    AppData.TrackError(t.Exception);
            });

            await Bayeux.Bayeux.Stop().ContinueWith(t =>
            {
                if (t.IsFaulted)
                    AppData.TrackError(t.Exception);
            });

            this.SecureKey = null;

            if (clearFlowContainer)
            {
                this.IsInitialized = false;
                this.InBackground = false;

                this.FlowContainer = null;
                this.PendingMessages = new ConcurrentQueue<string>();
                this.PendingFlows = new ConcurrentQueue<BaseFlow>();

                this.ProcessMessagesTask = null;
                this.HandleFlowsTask = null;
            }

            this.ChatDisconnected = false;
            this.FlowStarted = false;
            this.ReferenceId = null;

            this.StartTask = null;

            // Released only while the slot is held, keeping the count at its maximum of one; a
            // Release beyond that would throw SemaphoreFullException.
            if (this.StartSemaphore.CurrentCount == 0)
                this.StartSemaphore.Release();
        }
        finally
        {
            this.IsStopping = false;
        }
    }

    #region Event Handlers

    /// <summary>
    /// An async void event handler; the ContinueWith logs a faulted subscribe instead of letting it
    /// escape. After every reconnect the channel is subscribed again, and the view is told about
    /// each state change.
    /// </summary>
    public async void OnConnectionStateChanged(bool isConnected, BayeuxClient.ConnectionState state)
    {
        if (state == BayeuxClient.ConnectionState.Connected)
            await this.ObserverChannels().ContinueWith(t =>
            {
                if (t.IsFaulted)
                    AppData.TrackError(t.Exception, new Dictionary<string, string> { { "Origin", nameof(OnConnectionStateChanged) + "[ObserverChannels]" } });
            });

        if (state == BayeuxClient.ConnectionState.Disconnected)
            AppData.TrackInfo("[AppChat] Bayeux state is disconnected", new Dictionary<string, string> { { "OccuredAt", DateTime.Now.ToString(System.Globalization.CultureInfo.InvariantCulture) } });

        if (this.FlowContainer is IChatViewModel chatViewModel)
            chatViewModel.ConnectionStateChanged(isConnected);
    }

    /// <summary>
    /// Handles a notification in a fixed order: log errors, adopt the first secure key, detect a
    /// key change, mark the chat end, mark the first notification, then route messages. quitFlows
    /// only suppresses the chat-ended handling after a key change and the FirstNotificationReceived
    /// callback; messages are still routed below.
    /// </summary>
    public void OnEventReceived(GenesysNotification notification)
    {
        // Quit flows when notification can be handled in ChatPage
        var quitFlows = false;

        if (!string.IsNullOrWhiteSpace(notification.Error))
            AppData.TrackError(new GenesysErrorException($"[AppChat][Error] {notification.Error}"), new Dictionary<string, string> { { "Error", notification.Error }, { "Reference", notification.ReferenceId ?? string.Empty } });
        else if (notification.Errors.Any())
        {
            AppData.TrackError(
                new GenesysErrorException("[AppChat][Error] Multiple errors occured"),
                notification.Errors.ToDictionary(
                    k => k.Code.ToString(),
                    v => v.Advice ?? string.Empty));
        }

        // Adopting the key here is what ends StartNewChat's wait for it.
        if (string.IsNullOrWhiteSpace(this.SecureKey) && !string.IsNullOrWhiteSpace(notification.SecureKey))
        {
            this.SecureKey = notification.SecureKey;
            this.Debug("[AppChatController] Setting secure key");
        }

        // This runs only when a key is already held. For example, with key A held, a notification
        // carrying key B sets SecureKeyChanged, launches a single handler with A and B, and ends
        // ProcessMessages' loop. A later notification with key C during that handling starts no
        // second handler.
        if (this.SecureKey != notification.SecureKey && !string.IsNullOrWhiteSpace(notification.SecureKey))
        {
            AppData.TrackInfo("[AppChat] SecureKey has been changed");
            if (!this.SecureKeyChanged)
            {
                this.SecureKeyChanged = true;
                _ = Task.Run(() => this.SecureKeyHasChanged(this.SecureKey!, notification.SecureKey!, notification.ChatEnded));
            }

            quitFlows = true;
        }

        // When the key has changed, the chat end is left to SecureKeyHasChanged, which receives
        // the ended flag.
        if (notification.ChatEnded && !quitFlows)
        {
            this.ChatEnded = true;
            AppData.TrackInfo("[AppChat] Chat ended");

            if (this.FlowContainer is IChatViewModel chatViewModel)
                chatViewModel.ChatEnded();

            quitFlows = true;
        }

        // The flag is set even when quitFlows holds, so StartProcessingMessages still proceeds.
        if (!this.FirstNotificationReceived)
        {
            this.FirstNotificationReceived = true;

            if (!quitFlows)
            {
                if (this.FlowContainer is IChatViewModel chatViewModel)
                    chatViewModel.FirstNotificationReceived();
            }
        }

        if (!(notification.Messages?.Any() ?? false))
            return;

        // Only the first message decides the retry case below; otherwise the whole list goes to
        // one flow.
        var lastMessage = notification.Messages.First();

        // First of all we need to check the status code because this determines which type of message we get back.
        // The API can give us chat start messages with every status, this breaks our flow when we don't check for it.
        if (notification.StatusCode == GenesysStatusCode.RetryError && lastMessage.Type == GenesysMessageType.Message)
        {
            // If this is the case, then we need to check who the message is from to prevent conflicting messages.
            if (lastMessage.From?.Type == GenesysFromType.Client)
            {
                // The client's own message is queued again and nothing is shown, so
                // ProcessMessages sends it once more.
                AppData.TrackInfo("[AppChat] Message came back with status 1, trying to send it again");
                this.PendingMessages.Enqueue(lastMessage.Text ?? string.Empty);
                return;
            }

            // When the 'From' came from an agent we do not need to enqueue this message because it will be processed double.
        }

        // Fall through: Process everything else which you receive through Bayeux
        this.PendingFlows.Enqueue(new AppChatFlow(this.FlowContainer, false, notification.Messages));
    }

    /// <summary>
    /// A successful /meta/disconnect sets ChatDisconnected, which ends the send loop; ReConnect
    /// clears it.
    /// </summary>
    public void OnCometDEventReceived(CometDMessage cometDMessage)
    {
        if (cometDMessage.Channel == "/meta/disconnect" && cometDMessage.Successful)
        {
            this.ChatDisconnected = true;
            AppData.TrackInfo("[AppChat] received chat disconnected");

            if (this.FlowContainer is IChatViewModel chatViewModel)
                chatViewModel.ChatDisconnected();
        }
    }

    #endregion
    #region Handle Secure Key changed

    /// <summary>
    /// Flags the change, shows a progress flow, stops the chat while keeping the container, and
    /// reports the old and new key to the API, then either shows the ended chat or starts again.
    /// Stop also clears SecureKey, so the restart takes the key from history. SecureKeyChanged is
    /// cleared once the API call settles, whatever its outcome.
    /// </summary>
    private async Task SecureKeyHasChanged(string oldSecureKey, string newSecureKey, bool chatEnded)
    {
        this.SecureKeyChanged = true;

        var chatViewModel = this.FlowContainer as IChatViewModel;

        this.PendingFlows.Enqueue(new AppChatFlow(this.FlowContainer, false, Translate("AppChat_HandlingSecureKeyChange")));

        await this.Stop();

        // Maps the outcome to a bool: completion without a fault gives true, while a fault is
        // logged, shown and gives false.
        var result = await this.ChangeSecureKey(oldSecureKey, newSecureKey).ContinueWith(t =>
        {
            if (t.IsCompleted && !t.IsFaulted)
                return true;

            if (t.Exception != null)
                AppData.TrackError(t.Exception);

            chatViewModel?.ShowError();
            return false;
        });

        this.SecureKeyChanged = false;

        if (!result)
            return;

        if (chatEnded)
        {
            // When the chat is already ended and Check Status is being called afterwards, the returned messages might be compromised.
            // We should not try to reconnect with the secure key and start flows as is this causes conflicting data.
            this.PendingFlows.Enqueue(new AppChatFlow(this.FlowContainer, true));
            chatViewModel?.ChatEnded();
        }
        else
        {
            // The container can be gone if ClearCache or Stop(clearFlowContainer: true) ran during
            // the change.
            if (this.FlowContainer == null)
            {
                chatViewModel?.ShowError();
                return;
            }

            await this.Start(this.FlowContainer!).ContinueWith(t =>
            {
                if (!t.IsFaulted)
                    return;

                AppData.TrackError(t.Exception);
                chatViewModel?.ShowError();
            });
        }
    }

    #endregion

    /// <summary>
    /// Looks up account data once. A faulted or cancelled lookup leaves the number and name
    /// unchanged. For example, "12345" becomes "000012345", and a blank number stays null.
    /// </summary>
    private async Task SetRelationNumber()
    {
        if (!string.IsNullOrWhiteSpace(this.RelationNumber))
            return;

        await this.GetService<DataController>().GetAccountData().ContinueWith(t =>
        {
            if (t.IsCompleted && !t.IsFaulted && !t.IsCanceled)
            {
                var relationNumber = t.Result?.RelationNumber ?? string.Empty;
                this.RelationNumber = string.IsNullOrWhiteSpace(relationNumber) ? null : relationNumber.PadLeft(9, '0');
                this.Name = t.Result?.Name;
            }
        });
    }

    /// <summary>
    /// Returns true only when the flag is exactly true; a failed or cancelled lookup gives false.
    /// </summary>
    public async Task<bool> AccountHasAlternativeContactInfo()
    {
        return await this.GetService<DataController>().GetAccountData().ContinueWith(t =>
        {
            if (t.IsCompleted && !t.IsFaulted && !t.IsCanceled)
                return t.Result?.UseAlternativeContactInfo is true;

            return false;
        });
    }

    /// <summary>
    /// Shares one history task among callers, and force replaces the cached task with a new
    /// request. A null API response faults the task with DataNotLoadedException, and that faulted
    /// task stays cached for callers that do not force.
    /// </summary>
    public Task<HistoryResponse?> GetChatHistory(bool force = false)
    {
        if (this.HistoryTask != null && !force)
            return this.HistoryTask;

        return this.HistoryTask = Task.Run(async () => await this.Api.GetChatHistory() ?? throw new DataNotLoadedException());
    }

    public async Task CreateChatSession(string key)
    {
        await this.Api.CreateChatSession(key);
    }

    /// <summary>
    /// Retries only on status 400, waiting 1 s each time, for up to five retries after the first
    /// attempt. For example, six 400 responses in a row rethrow the last one, while any other error
    /// is rethrown at once.
    /// </summary>
    public async Task ChangeSecureKey(string oldKey, string newKey, int retry = 0)
    {
        try
        {
            await this.Api.SecureKeyChange(oldKey, newKey);
        }
        catch (MagApiNotSuccessException exception)
        {
            if (exception.StatusCode == 400 && retry < 5)
            {
                retry++;
                AppData.TrackInfo($"[AppChat] Retrying SecureKeyChange for the {retry} time");
                await Task.Delay(1000);
                await this.ChangeSecureKey(oldKey, newKey, retry);
                return;
            }

            throw;
        }
    }

    public void DeleteUserData()
    {
        // Reset local persisted values
        this.LastShowedNotificationDialog = DateTime.MinValue;
    }

    /// <summary>
    /// Resets state as for a new instance, except LastShowedNotificationDialog, which stays in
    /// Settings, and it neither unsubscribes nor stops Bayeux. Clearing FlowStarted and
    /// IsInitialized also ends the send and flow loops at their next check.
    /// </summary>
    public override void ClearCache()
    {
        this.RelationNumber = null;
        this.Name = null;
        this.PendingMessages = new ConcurrentQueue<string>();
        this.PendingFlows = new ConcurrentQueue<BaseFlow>();
        this.SecureKey = null;
        this.FlowStarted = false;
        this.FirstNotificationReceived = false;
        this.ChatEnded = false;
        this.SecureKeyChanged = false;
        this.ChatDisconnected = false;
        this.IsStopping = false;
        this.IsInitialized = false;
        this.InBackground = false;
        // A start still waiting (for the first message) is cancelled before its token is dropped, and
        // its slot given back as DoStop does; else it goes on and requests a second chat for the next
        // user's first message.
        this.StartTokenSource?.Cancel();
        if (this.StartSemaphore.CurrentCount == 0)
            this.StartSemaphore.Release();
        this.StartTokenSource = null;
        this.StartTask = null;
        this.StopTask = null;
        this.HandleFlowsTask = null;
        this.ProcessMessagesTask = null;
        this.HistoryTask = null;
        this.ReferenceId = null;
    }
}

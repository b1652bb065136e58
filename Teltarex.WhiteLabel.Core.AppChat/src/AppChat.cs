/*
 * Plugs an in-app chat feature into the host app's module system. On load it brings up a Bayeux
 * (CometD) connection module, subscribes to its connection and event callbacks, and registers the
 * chat controller and a response parser that DoFake and UndoFake swap between fake and real.
 * Incoming server events are deserialized and forwarded to that controller. The same gating checks
 * (demo mode, account flags, feature toggles, open sessions from chat history) decide whether a
 * self-arrange option, an overview notification and a CMS contact page are offered, each leading
 * to the chat screen. A shared ForceFetchHistory flag lets CheckSelfArrangeOptions make the next
 * option build refetch chat history.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.Attributes;
using Teltarex.WhiteLabel.Core.BL.API;
using Teltarex.WhiteLabel.Core.BL.Api;
using Teltarex.WhiteLabel.Core.BL.Cms;
using Teltarex.WhiteLabel.Core.BL.Genesys;
using Teltarex.WhiteLabel.Core.BL.Genesys.Responses;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.BL.Helpers.Overview;
using Teltarex.WhiteLabel.Core.BL.Messages;
using Teltarex.WhiteLabel.Core.Commands;
using Teltarex.WhiteLabel.Core.Common.Extensions;
using Teltarex.WhiteLabel.Core.Controllers;
using Teltarex.WhiteLabel.Core.Controllers.Contracts;
using Teltarex.WhiteLabel.Core.Controllers.Data;
using Teltarex.WhiteLabel.Core.Controllers.Flows.Types;
using Teltarex.WhiteLabel.Core.DAL;
using Teltarex.WhiteLabel.Core.SAL;
using Teltarex.WhiteLabel.Core.SAL.Contracts;
using Teltarex.WhiteLabel.Core.SAL.Fake;
using Teltarex.WhiteLabel.Core.UI;
using Teltarex.WhiteLabel.Core.ViewModels.AppChat;
using Teltarex.WhiteLabel.Core.ViewModels.Common;
using Zaldenia.Core.Bayeux;
using Zaldenia.Core.Controllers.Contracts;
using static Zaldenia.Core.Extensions;
using Zaldenia.Core.Interactions;
using static Zaldenia.Core.Modules;
using MvvmCross;
using Newtonsoft.Json.Linq;

namespace Teltarex.WhiteLabel.Core
{
    [TeltarexBayeuxConfiguration]
    public class AppChat : BaseModule, IFakeable, IUserDataHandler, ISelfArrangeOptions, IOverviewNotifications, ICustomCmsPages
    {
        #region Properties

        /// <summary>
        /// Resolved through GetService on every access; TryLoad registers the AppChatController
        /// singleton that this is expected to return.
        /// </summary>
        private AppChatController AppChatController
        {
            get { return GetService<AppChatController>(); }
        }

        /// <summary>
        /// Set by CheckSelfArrangeOptions when the shown chat button no longer matches whether a
        /// chat is open. GetSelfArrangeOptions passes it as the force argument to GetChatSessions,
        /// which clears it again, and TryUnload resets it.
        /// </summary>
        private bool ForceFetchHistory { get; set; }

        #endregion

        #region Implementation of BaseModule

        public override async Task<bool> TryLoad(Assembly coreAssembly, IDependencyResolver dependencyResolver)
        {
            // A failure loading the Bayeux module is only tracked: the handlers below are still
            // attached and the controller still registered, so loading reports success either way.
            try
            {
                await Zaldenia.Core.Modules.Load(coreAssembly, typeof(Bayeux));
            }
            catch (Exception e)
            {
                AppData.TrackError(e);
            }

            Bayeux.ConnectionStateChanged += BayeuxOnConnectionStateChanged;
            Bayeux.EventReceived += BayeuxOnEventReceived;

            Mvx.IoCProvider.RegisterSingleton(new AppChatController());

            // Registers the real response parser as the default; DoFake can later replace it by
            // registering the fake parser under the same interface.
            await UndoFake();

            return true;
        }

        public override Task<bool> TryUnload()
        {
            // Detaches exactly the handlers TryLoad attached, so a later TryLoad does not leave
            // two subscriptions.
            Bayeux.ConnectionStateChanged -= BayeuxOnConnectionStateChanged;
            Bayeux.EventReceived -= BayeuxOnEventReceived;

            ForceFetchHistory = false;

            return Task.FromResult(true);
        }

        #endregion

        #region Implementation of IFakeable

        public Task DoFake()
        {
            Mvx.IoCProvider.RegisterSingleton<IAppChatApiParser>(new FakeAppChatApiParser());

            return Task.CompletedTask;
        }

        public Task UndoFake()
        {
            Mvx.IoCProvider.RegisterSingleton<IAppChatApiParser>(new AppChatApiParser());

            return Task.CompletedTask;
        }

        #endregion

        #region Implementation of IUserDataHandler

        public async Task DeleteUserData()
        {
            // Clear all local cached data
            await ClearCache();
            // The cache is cleared first, then the controller deletes the remaining user data.
            AppChatController.DeleteUserData();
        }

        public Task ClearCache()
        {
            AppChatController.ClearCache();

            return Task.CompletedTask;
        }

        #endregion

        #region Events

        private void BayeuxOnConnectionStateChanged(object sender, Genesys.Bayeux.Client.BayeuxClient.ConnectionStateChangedArgs args)
        {
            // Passes both the client's current IsConnected flag and the new state carried by the
            // event args.
            AppChatController.OnConnectionStateChanged(Bayeux.IsConnected, args.ConnectionState);
        }

        private void BayeuxOnEventReceived(object sender, Genesys.Bayeux.Client.BayeuxClient.EventReceivedArgs args)
        {
            // Exceptions from deserialization or from the controller are tracked and swallowed so
            // they do not propagate into the Bayeux client's event dispatch.
            try
            {
                // Generic server notification message
                if (args.Data != null)
                {
                    // Data and Message are handled independently, so one event can trigger both
                    // OnEventReceived and OnCometDEventReceived.
                    var notification = args.Data.ToObject<GenesysNotification>();
                    if (notification != null)
                    {
                        AppChatController.OnEventReceived(notification);
                    }
                }

                // CometD connection related
                var message = args.Message.ToObject<CometDMessage>();
                if (message != null)
                {
                    AppChatController.OnCometDEventReceived(message);
                }
            }
            catch (Exception e)
            {
                AppData.TrackError(e);
            }
        }

        #endregion
        #region Implementation of ISelfArrangeOptions

        public async Task<SelfArrangeOption[]> GetSelfArrangeOptions()
        {
            var options = new List<SelfArrangeOption>();

            // Demo mode or an account without AppChat yields an empty array, meaning no option at
            // all.
            if (LoginController.DemoModusActive == DemoMode.Demo)
            {
                return options.ToArray();
            }

            if (!await AccountHasAppChat())
            {
                return options.ToArray();
            }

            var optionToReturn = new SelfArrangeOption
            {
                Priority = 10,
                Identifier = "#AppChat",
                ErrorTitle = "AppChat_NotAvailable_Title".Translate(),
                ErrorBody = "AppChat_NotAvailable_Body".Translate()
            };

            // When ToggleEnabled returns false the option is still returned, but with ShowError
            // set and no action, so its error title and body are shown instead.
            if (!await ToggleEnabled())
            {
                optionToReturn.ShowError = true;
                return new[] { optionToReturn };
            }

            var hasChatBot = await AccountHasChatBot();
            var toggleSelfArrange = await SelfArrangeToggleEnabled();
            // ForceFetchHistory is passed as force, so a refresh requested by
            // CheckSelfArrangeOptions makes this call refetch history and clears the flag.
            var chatSessions = await GetChatSessions(ForceFetchHistory);
            // A null session list counts as no open session.
            var hasOpenChatSession = chatSessions?.Any(q => !q.ChatEnded) == true;

            // The option is offered without a chat bot, or with a chat bot when a chat is already
            // open or the self-arrange toggle is on. Example: chat bot enabled, no open session
            // and toggle off gives an empty array; once a session opens, CheckSelfArrangeOptions
            // forces a rebuild.
            if (hasChatBot && hasOpenChatSession || 
                hasChatBot && toggleSelfArrange ||
                !hasChatBot)
            {
                // Two flags pick the text: an open session picks Continue over Ask, and a chat bot
                // picks the WithChatBot variant.
                optionToReturn.ActionText = hasOpenChatSession
                    ? hasChatBot
                        ? "AppChat_WithChatBot_ContinueChat".Translate()
                        : "AppChat_ContinueChat".Translate()
                    : hasChatBot
                        ? "AppChat_WithChatBot_AskQuestion".Translate()
                        : "AppChat_AskQuestion".Translate();

                optionToReturn.Action = async type =>
                {
                    var appChatFlowController = GetService<ISelfArrangeFlowController>();
                    // Resets the interaction flag before navigating to the chat screen; the
                    // null-forgiving operator assumes the flow controller is registered.
                    appChatFlowController!.CurrentFlowHadUserInteraction = false;

                    await NavigationService.Navigate<ChatViewModel>();
                };

                return new[] { optionToReturn };
            }

            return options.ToArray();
        }

        #endregion

        #region Self arrange options feedback

        /// <summary>
        /// Reconciles the self-arrange flow's existing #AppChat button with the open-session state
        /// passed in by the caller.
        /// </summary>
        public async Task CheckSelfArrangeOptions(bool hasOpenChatSession)
        {
            try
            {
                var items = GetService<ISelfArrangeFlowController>().Items;

                var hasChatBot = await AccountHasChatBot();
                var toggleSelfArrange = await SelfArrangeToggleEnabled();

                // Takes the last ButtonMessage whose identifier matches #AppChat
                // case-insensitively; null when items is null or no such button exists.
                var button = items?.OfType<ButtonMessage>()
                    .LastOrDefault(q => q.Identifier?.ToLower() == "#AppChat".ToLower());

                // In chat-bot mode without the self-arrange toggle the button should exist only
                // while a chat is open. A mismatch in either direction is not patched in place:
                // the flow is marked for restart and the next option build forces a history fetch.
                if (hasChatBot && !toggleSelfArrange)
                {
                    // If an AppChat session is running, we only want to add the button with AppChat
                    if (hasOpenChatSession && button == null)
                    {
                        ForceFetchHistory = true;
                        GetService<ISelfArrangeFlowController>()!.ShouldRestart = true;
                    }
                    else if (!hasOpenChatSession && button != null)
                    {
                        ForceFetchHistory = true;
                        GetService<ISelfArrangeFlowController>()!.ShouldRestart = true;
                    }
                }
                else if (button?.Command != null)
                {
                    // Otherwise the button is kept and only its text is updated, posted to the
                    // main thread because it changes a bound UI command.
                    MainThread.BeginInvokeOnMainThread(() =>
                    {
                        button.Command.Text = hasOpenChatSession
                            ? hasChatBot
                                ? "AppChat_WithChatBot_ContinueChat".Translate()
                                : "AppChat_ContinueChat".Translate()
                            : hasChatBot
                                ? "AppChat_WithChatBot_AskQuestion".Translate()
                                : "AppChat_AskQuestion".Translate();
                    });
                }
            }
            catch (Exception e)
            {
                // Any failure, including a missing flow controller, is tracked and ignored.
                AppData.TrackError(e);
            }
        }

        #endregion

        #region Implementation of IOverviewNotifications

        public IEnumerable<Task<IEnumerable<BaseNotificationHelper>>> GetNotifications()
        {
            // Yields a single task; a null result from it means there is no notification to show.
            yield return GetOpenChatNotification();
        }

        private async Task<IEnumerable<BaseNotificationHelper>> GetOpenChatNotification()
        {
            if (LoginController.DemoModusActive == DemoMode.Demo)
            {
                return null;
            }

            if (!await AccountHasAppChat())
            {
                return null;
            }

            if (!await ToggleEnabled())
            {
                return null;
            }

            // Always passes force = true, which also clears a pending ForceFetchHistory request.
            var chatSessions = await GetChatSessions(true);
            var hasOpenChatSession = chatSessions?.Any(q => !q.ChatEnded) == true;
            if (!hasOpenChatSession)
            {
                return null;
            }

            // ToArray wraps the helper into a one-element sequence, matching the method's
            // enumerable return type.
            return new NotificationHelper
            {
                Identifier = "#AppChat",
                CanUpdate = true,
                Priority = 11,
                Title = "Overview_Detail_AppChat_ContinueChat".Translate(),
                SubTitle = "Overview_Detail_AppChat_ViewQuestion".Translate(),
                Image = Images.IconNotificationPeople,
                Action = new Command(async q => await NavigationService.Navigate<ChatViewModel>(), true, key: $"{GetType().FullName}_OpenAppChat") { Text = "Overview_Detail_AppChat_Action".Translate(), Icon = Images.IconForward }
            }.ToArray();
        }

        #endregion

        #region Implementation of ICustomCmsPages

        public IEnumerable<Task<Page>> GetCustomCmsPages(Page page)
        {
            yield return GetAppChatContactInfo(page);
        }

        private async Task<Page> GetAppChatContactInfo(Page page)
        {
            // The contact page is added only for UnknownInternal pages, only while MainViewModel
            // is on the navigation stack and the FAQ detail view model is not, and never in demo
            // mode or for accounts without AppChat.
            if (page.PageType != PageType.UnknownInternal)
            {
                return null;
            }

            if (!NavigationService.Stack.Select(q => q.GetType()).Contains(typeof(MainViewModel)))
            {
                return null;
            }

            if (NavigationService.Stack.Select(q => q.GetType()).Contains(AppData.GetExternalViewModel(ExternalViewModelType.FaqDetail)))
            {
                return null;
            }

            if (LoginController.DemoModusActive == DemoMode.Demo)
            {
                return null;
            }

            if (!await AccountHasAppChat())
            {
                return null;
            }

            var title = "AppChat_ContactInfo_Title".Translate();
            var subTitle = "AppChat_ContactInfo_SubTitle".Translate();

            // Title and subtitle are reused for the English fields. Order falls back to 50 when
            // the translated order text is not an integer; for example "20" gives 20, while "abc"
            // gives 50.
            return new Page
            {
                Title = title,
                SubTitle = subTitle,
                TitleEnglish = title,
                SubTitleEnglish = subTitle,
                Icon = "AppChat_ContactInfo_Icon".Translate(),
                TrackingKey = "AppChat_ContactInfo_TrackingKey".Translate(),
                PageId = page.Id,
                Order = int.TryParse("AppChat_ContactInfo_Order".Translate(), out var order) ? order : 50,
                PageType = PageType.ExternalViewModel,
                CustomAction = async () =>
                {
                    // Acts as a toggle: closes the chat screen if one is already open, otherwise
                    // opens it.
                    var closeCurrent = NavigationService.GetViewModel<ChatViewModel>();
                    if (closeCurrent != null)
                    {
                        await NavigationService.Close<ChatViewModel>();
                    }
                    else
                    {
                        await NavigationService.Navigate<ChatViewModel>();
                    }
                }
            };
        }

        #endregion

        #region Helpers

        private async Task<bool> AccountHasAppChat()
        {
            // A faulted or canceled account lookup yields false instead of throwing, and a null
            // account also yields false through the property pattern.
            return await GetService<DataController>().GetAccountData().ContinueWith(t =>
            {
                if (t.IsCompleted && !t.IsFaulted && !t.IsCanceled)
                {
                    var accountData = t.Result;

                    return accountData is { IsAppChatEnabled: true };
                }

                return false;
            });
        }

        private async Task<bool> AccountHasChatBot()
        {
            try
            {
                var accountData = await GetService<DataController>().GetAccountData();
                // Unlike AccountHasAppChat, a failed lookup surfaces as an exception here and is
                // tracked before returning false.
                return accountData?.IsChatBotEnabled ?? false;
            }
            catch (Exception e)
            {
                AppData.TrackError(e);
                return false;
            }
        }

        private async Task<bool> ToggleEnabled()
        {
            try
            {
                return await ToggleController.IsToggleEnabled(ToggleType.AppChat).ContinueWith(t =>
                {
                    return t.IsCompleted && !t.IsFaulted && !t.Result;
                });
            }
            catch (Exception e)
            {
                AppData.TrackError(e);
                return false;
            }
        }

        private async Task<bool> SelfArrangeToggleEnabled()
        {
            try
            {
                // True only when the query finishes without fault and reports the toggle as on;
                // the ContinueWith keeps a faulted query from throwing at the await.
                return await ToggleController.IsToggleEnabled(ToggleType.AppChatWithSelfArrange).ContinueWith(t =>
                {
                    return t.IsCompleted && !t.IsFaulted && t.Result;
                });
            }
            catch (Exception e)
            {
                AppData.TrackError(e);
                return false;
            }
        }

        /// <summary>
        /// Returns null when the history call faults, is canceled or yields null; callers treat
        /// null as having no open session.
        /// </summary>
        private async Task<List<ChatSession>> GetChatSessions(bool force = false)
        {
            List<ChatSession> chatSessions = null;

            // A forced fetch satisfies any pending ForceFetchHistory request, so the flag is
            // cleared before fetching.
            if (force && ForceFetchHistory)
            {
                ForceFetchHistory = false;
            }

            await AppChatController.GetChatHistory(force).ContinueWith(t =>
            {
                if (t.IsCompleted && !t.IsFaulted && !t.IsCanceled)
                {
                    chatSessions = t.Result?.ChatSessions;
                }
                else
                {
                    AppData.TrackError(t.Exception);
                }
            });

            return chatSessions;
        }

        #endregion
    }
}

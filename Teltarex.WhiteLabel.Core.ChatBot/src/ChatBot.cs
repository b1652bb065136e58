/*
 * Plugs the chat bot into the app as a loadable module. Loading registers its two controllers as
 * singletons and the real API parser, and the fake hooks swap that parser registration between the
 * fake and the real one. It adds a self-arrange option, an overview notification and an extra
 * contact-info CMS page. Each of these is gated by the review demo mode and the account's chat-bot
 * flag, and the first two also by ChatBot toggle checks. Every path that opens the chat first
 * passes through the app controller's no-English warning before navigating to ChatViewModel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.BL.Api;
using Teltarex.WhiteLabel.Core.BL.Cms;
using Teltarex.WhiteLabel.Core.BL.Contracts;
using Teltarex.WhiteLabel.Core.Attributes;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.BL.Helpers.Overview;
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
using Teltarex.WhiteLabel.Core.ViewModels.ChatBot;
using Teltarex.WhiteLabel.Core.ViewModels.Common;
using Zaldenia.Core.Controllers.Contracts;
using static Zaldenia.Core.Extensions;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using Newtonsoft.Json;
using static MvvmCross.Mvx;

namespace Teltarex.WhiteLabel.Core
{
    public class ChatBot : BaseModule, IFakeable, IUserDataHandler, ISelfArrangeOptions, ICustomCmsPages, IOverviewNotifications, IChatBotModule
    {
        #region Load

        public override async Task<bool> TryLoad(System.Reflection.Assembly coreAssembly, IDependencyResolver dependencyResolver)
        {
            IoCProvider.RegisterSingleton(new ChatBotController());
            IoCProvider.RegisterSingleton(new ChatBotFlowController());
            
            // Registering the real parser at the end of loading means a fresh load starts unfaked,
            // whatever DoFake registered before.
            await UndoFake();
            
            return true;
        }

        public override Task<bool> TryUnload()
        {
            return Task.FromResult(true);
        }

        #endregion

        #region IFakeable

        public Task DoFake()
        {
            IoCProvider.RegisterSingleton<IChatBotApiParser>(new FakeChatBotApiParser());
            
            return Task.CompletedTask;
        }

        public Task UndoFake()
        {
            IoCProvider.RegisterSingleton<IChatBotApiParser>(new ChatBotApiParser());
            
            return Task.CompletedTask;
        }

        #endregion

        #region IUserDataHandler

        public async Task DeleteUserData()
        {
            await ClearCache();
        }

        /// <summary>
        /// Both controllers are resolved from the container, so TryLoad must have registered them
        /// before this runs; deleting user data does no more than this.
        /// </summary>
        public Task ClearCache()
        {
            GetService<ChatBotController>().ClearCache();
            GetService<ChatBotFlowController>().ClearCache();
            return Task.CompletedTask;
        }

        #endregion

        #region ISelfArrangeOptions

        /// <summary>
        /// An empty array, rather than null, is returned when the chat bot is unavailable, so the
        /// caller simply gets no option.
        /// </summary>
        public async Task<SelfArrangeOption[]> GetSelfArrangeOptions()
        {
            if (LoginController.DemoModusActive == DemoMode.AppReview)
            { 
                return new SelfArrangeOption[]{};
            }
            
            if (!await AccountHasChatBot())
            {
                return new SelfArrangeOption[]{};
            }

            var hasAppChat = await AccountHasAppChat();
            var option = new SelfArrangeOption
            {
                Priority = 20,
                Identifier = "#ChatBot",
                ErrorTitle = Localizations.ChatBot_NotAvailable_Title.Translate(),
                ErrorBody = Localizations.ChatBot_NotAvailable_Body.Translate()
            };
            // When ToggleEnabled returns true, the option gets an action text and an action. The
            // text depends on whether the account also has app chat. Otherwise the option has no
            // action and is flagged with ShowError, alongside the ErrorTitle and ErrorBody set
            // above.
            if (await ToggleEnabled())
            {
                option.ActionText = hasAppChat ? Localizations.ChatBot_AskQuestion.Translate() : Localizations.ChatBot_StartChat.Translate();
                option.Action = async _ =>
                {
                    await GetService<IAppController>().ShowNoEnglishWarning(async () =>
                    {
                        // The interaction flag is reset only after the warning lets the user
                        // continue, right before navigating.
                        GetService<ISelfArrangeFlowController>().CurrentFlowHadUserInteraction = false;
                        await NavigationService.Navigate<ChatViewModel>();
                    });
                };
            }
            else
            {
                option.ShowError = true;
            }

            return new[] { option };
        }

        #endregion

        #region IOverviewNotifications

        /// <summary>
        /// Being an iterator, this calls GetChatBotNotification only when the caller enumerates the
        /// sequence, not when GetNotifications is called.
        /// </summary>
        public IEnumerable<Task<IEnumerable<BaseNotificationHelper>>> GetNotifications()
        {
            yield return GetChatBotNotification();
        }
        
        private async Task<IEnumerable<BaseNotificationHelper>> GetChatBotNotification()
        {
            if (LoginController.DemoModusActive == DemoMode.AppReview)
            { 
                return null;
            }
            
            if (!await AccountHasChatBot())
            {
                return null;
            }

            // A continuation is awaited instead of the toggle task, so a faulted lookup does not
            // throw here. The predicate yields false, so the method returns null. The next check
            // gates the overview-notification toggle with the same pattern.
            if (!await ToggleController.IsToggleEnabled(ToggleType.ChatBot).ContinueWith(t => t.IsCompleted && !t.IsFaulted && !t.Result))
            {
                return null;
            }

            if (!await ToggleController.IsToggleEnabled(ToggleType.ChatBotOverviewNotification).ContinueWith(t => t.IsCompleted && !t.IsFaulted && !t.Result))
            {
                return null;
            }

            // The command's identifier joins the module's full type name with a fixed suffix,
            // giving it a name specific to this module.
            var notificationHelper = new ImageNotificationHelper
            {
                Title = Localizations.ChatBot_ChatBotNotification_Title.Translate(),
                Action = new Command(_ =>
                {
                    GetService<IAppController>().ShowNoEnglishWarning(async () =>
                    {
                        await NavigationService.Navigate<ChatViewModel>();
                    });
                }, true, GetType().FullName + "_OpenChatBotNotification")
                {
                    Text = Localizations.ChatBot_ChatBotNotification_Action.Translate(),
                    Icon = Images.IconForward
                },
                Priority = 31,
                Image = Images.ChatBotNotification
            };

            return notificationHelper.ToArray();
        }

        #endregion
        
        #region ICustomCmsPages

        /// <summary>
        /// Like GetNotifications, this iterator starts GetChatBotContactInfo only when enumerated.
        /// The result can be null when the page does not qualify.
        /// </summary>
        public IEnumerable<Task<Page>> GetCustomCmsPages(Page page)
        {
            yield return GetChatBotContactInfo(page);
        }

        private async Task<Page> GetChatBotContactInfo(Page page)
        {
            if (page.PageType != PageType.ContactInfo)
            {
                return null;
            }
            
            // The extra page is offered only while MainViewModel is on the navigation stack. It is
            // not offered when the chat bot's external view model is already on the stack, so the
            // chat is not opened a second time from within itself.
            if (!NavigationService.Stack.Select(q => q.GetType()).Contains(typeof(MainViewModel)))
            {
                return null;
            }
            
            if (NavigationService.Stack.Select(q => q.GetType()).Contains(DAL.AppData.GetExternalViewModel(ExternalViewModelType.ChatBot)))
            {
                return null;
            }
            
            if (LoginController.DemoModusActive == DemoMode.AppReview)
            { 
                return null;
            }
            
            if (!await AccountHasChatBot())
            {
                return null;
            }

            string title = Localizations.ChatBot_ContactInfo_Title.Translate();
            string subTitle = Localizations.ChatBot_ContactInfo_SubTitle.Translate();
            // English title fields reuse the translated strings. PageId links the new page to the
            // contact-info page it was built from. Order comes from a localized string: "45" gives
            // 45, while an empty or non-numeric string falls back to 60.
            return new Page
            {
                Title = title,
                SubTitle = subTitle,
                TitleEnglish = title,
                SubTitleEnglish = subTitle,
                Icon = Localizations.ChatBot_ContactInfo_Icon.Translate(),
                TrackingKey = Localizations.ChatBot_ContactInfo_TrackingKey.Translate(),
                PageId = page.Id,
                Order = int.TryParse(Localizations.ChatBot_ContactInfo_Order.Translate(), out int order) ? order : 60,
                PageType = PageType.ExternalViewModel,
                CustomAction = async () =>
                {
                    await OpenChatBot();
                }
            };
        }
        #endregion

        #region Helpers

        private async Task<bool> AccountHasChatBot()
        {
            // The continuation maps a faulted or cancelled account-data load, or null account
            // data, to false instead of rethrowing the load's exception. The comparison with true
            // also turns a missing flag into false.
            return await GetService<DataController>().GetAccountData().ContinueWith(t => t.IsCompleted && !t.IsFaulted && !t.IsCanceled && t.Result?.IsChatBotEnabled == true);
        }
        
        private async Task<bool> AccountHasAppChat()
        {
            return await GetService<DataController>().GetAccountData().ContinueWith(t => t.IsCompleted && !t.IsFaulted && !t.IsCanceled && t.Result?.IsAppChatEnabled == true);
        }

        private async Task<bool> ToggleEnabled()
        {
            try
            {
                // The catch covers two cases: a synchronous throw from IsToggleEnabled, and the
                // exception raised when the continuation reads Result of a cancelled lookup.
                // Either one is tracked and reported as false.
                return await ToggleController.IsToggleEnabled(ToggleType.ChatBot).ContinueWith(t => t.IsCompleted && !t.IsFaulted && !t.Result);
            }
            catch (Exception ex)
            {
                DAL.AppData.TrackError(ex);
                return false;
            }
        }

        /// <summary>
        /// Public entry point, also used by the contact-info page's custom action.
        /// </summary>
        public async Task OpenChatBot()
        {
            await GetService<IAppController>().ShowNoEnglishWarning(async () =>
            {
                // Acts as a toggle: if a ChatViewModel is already open it is closed and nothing
                // new opens, otherwise a new one is opened.
                if (NavigationService.GetViewModel<ChatViewModel>() != null)
                {
                    await NavigationService.Close<ChatViewModel>();
                    return;
                }
                await NavigationService.Navigate<ChatViewModel>();
            });
        }

        #endregion

    }
}

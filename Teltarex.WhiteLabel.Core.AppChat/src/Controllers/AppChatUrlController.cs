/*
 * Routes chat app-link events to the chat screen and ignores every other action. A link carrying a
 * non-blank chatbot id closes any open chat screen and opens a new one for that chatbot. Any other
 * chat link goes to the generic chat navigation. Both paths give Navigate a check that reads the
 * account's IsAppChatEnabled flag.
 */
using Teltarex.WhiteLabel.Core.BL.Api;
using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Core.ViewModels.AppChat;
using System;


namespace Teltarex.WhiteLabel.Core.Controllers
{
    public class AppChatUrlController : BaseAppUrlController
    {
        /// <summary>
        /// Because the method is async void, the caller cannot await it, and an exception after an
        /// await is not returned to the caller.
        /// </summary>
        public override async void HandleAppUrlEvent(AppUrlEventArgs args)
        {
            if (args.Action != AppLinkAction.AppChat)
                return;
            var parameter = args.GetParameter(Constants.APP_LINK_ACTION_APPCHAT_CHATBOT_ID);
            // A blank or whitespace-only id counts as missing and takes the else branch.
            if (!string.IsNullOrWhiteSpace(parameter))
            {
                await Navigate(args, async () =>
                {
                    // A chat screen that already exists is closed, so the new one opens for this
                    // chatbot.
                    if (NavigationService.GetViewModel<ChatViewModel>() != null)
                    {
                        await NavigationService.Close<ChatViewModel>();
                    }
                    // The parameter is the id constant, an equals sign and the id; for id "42" it
                    // is the constant followed by "=42".
                    await NavigationService.Navigate<ChatViewModel, string>(Constants.APP_LINK_ACTION_APPCHAT_CHATBOT_ID + "=" + parameter);
                }, account => account.IsAppChatEnabled);
            }
            else
            {
                await Navigate<ChatViewModel>(args, account => account.IsAppChatEnabled, true);
            }
        }
    }
}

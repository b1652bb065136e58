/*
 * Handles the app link that opens the chat bot. Navigate receives the handler plus a check on the
 * account's IsChatBotEnabled flag. The handler first shows the no-English warning, then toggles
 * the chat screen.
 */
using Teltarex.WhiteLabel.Core.BL.Api;
using Teltarex.WhiteLabel.Core.ViewModels.ChatBot;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;

namespace Teltarex.WhiteLabel.Core.Controllers
{
	public class ChatBotAppUrlController : BaseAppUrlController
	{
		public override async void HandleAppUrlEvent(AppUrlEventArgs args)
		{
			if (args.Action == AppLinkAction.ChatBotOpen)
			{
				await Navigate(args, async () =>
				{
					await GetService<IAppController>().ShowNoEnglishWarning(async () =>
					{
						// An open chat screen is closed rather than opened a second time, so the
						// same link works as both open and close.
						if (NavigationService.GetViewModel<ChatViewModel>() != null)
						{
							await NavigationService.Close<ChatViewModel>();
							return;
						}
						await ((IMvxNavigationService)NavigationService).Navigate<ChatViewModel>((IMvxBundle)null);
					});
				}, (AccountData account) => account.IsChatBotEnabled);
			}
		}
	}
}

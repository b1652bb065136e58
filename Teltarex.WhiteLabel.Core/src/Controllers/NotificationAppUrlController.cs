/*
 * Handles notification app links. It first checks for an expired view model and makes sure the
 * main screen is visible. It then reads a dialog flag and a JSON-serialised Notification from the
 * link parameters. With the flag set, it shows a dialog whose Continue button opens the
 * notification; otherwise the notification opens directly. Opening waits one second, then reads
 * the action and detailId entries from the notification data. It navigates to a restitution
 * declaration for TKDECL or to app chat for APPCHAT.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.Attributes;
using Teltarex.WhiteLabel.Core.Commands;
using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Core.DAL;
using Zaldenia.Core.BL;
using Zaldenia.Core.Commands;
using Zaldenia.Core.ViewModels;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using Newtonsoft.Json;
using static Zaldenia.Core.Extensions;

namespace Teltarex.WhiteLabel.Core.Controllers
{
	public class NotificationAppUrlController : BaseAppUrlController
	{
		public override async void HandleAppUrlEvent(AppUrlEventArgs args)
		{
			try
			{
				// Only successful events carrying the Notification action are handled here.
				if (!args.Success || args.Action != AppLinkAction.Notification)
					return;

				// These two awaited steps come before any parameter is parsed, so they run even
				// when the parameters later prove invalid.
				await CheckExpiredViewModel(args);

				await AppData.EnsureMainIsVisible(true);

				// bool.Parse throws on a missing or non-boolean value such as "yes". That
				// exception lands in the catch below, and nothing is shown.
				var openDialog = bool.Parse(args.GetParameter(Constants.APP_LINK_ACTION_NOTIFICATION_DIALOG));
				var notification = JsonConvert.DeserializeObject<Notification>(args.GetParameter(Constants.APP_LINK_ACTION_NOTIFICATION_DATA));

				// A payload of the JSON literal null deserialises to null and is ignored.
				if (notification == null)
				{
					return;
				}

				if (openDialog)
				{
					// The Cancel command is given null. The Continue command calls Open only when
					// the user picks it.
					await NavigationService.Navigate(new DialogViewModel(notification.Title, notification.Body, new ZaldeniaCommand[] { new DialogCancelCommand(null) { Text = Translate("Common_Cancel") },
				                                                                                                                             new Command(obj => {
                                                                                                                                                               this.Open(notification);
                                                                                                                                                            }, true, $"{this.GetType().FullName}_OpenNotification")
                                                                                                                                                            { Text = Translate("Common_Continue") } }));
				}
				else
				{
					Open(notification);

				}
			}
			catch (Exception exception)
			{
				AppData.TrackError(exception);
			}

		}

		private async void Open(Notification notification)
		{
            // Open is async void and not awaited by either caller, so this one-second pause runs
            // after the handler or the dialog command has already returned.
            await Task.Delay(1000);

            if (notification?.Data == null)
            {
                return;
            }

            const StringComparison comparison = StringComparison.OrdinalIgnoreCase;

            // Keys are matched ignoring case, so "Action" or "DETAILID" also match, and the first
            // matching entry wins.
            var action = notification.Data.FirstOrDefault(x => string.Equals(x.Key, "action", comparison)).Value;
            var detailId = notification.Data.FirstOrDefault(x => string.Equals(x.Key, "detailId", comparison)).Value;

            if (string.IsNullOrWhiteSpace(action))
			{
				return;
			}

            // The action is trimmed and lower-cased, then compared with lower-cased literals. For
            // example, " TkDecl " becomes "tkdecl" and selects the declaration branch. Any other
            // action does nothing.
            var description = action.Trim().ToLower();

            if (description == "TKDECL".ToLower())
			{
				// A declaration needs a detailId, which becomes the navigation parameter. Without
				// it, or when AppData returns no view model type, nothing opens.
				if (string.IsNullOrWhiteSpace(detailId))
				{
					return;
				}

				var viewModelType = AppData.GetExternalViewModel(ExternalViewModelType.RestitutionDeclaration);

				if (viewModelType == null)
				{
					return;
				}

				await NavigationService.Navigate(viewModelType, detailId);
			}
			else if (description == "APPCHAT".ToLower())
			{
				// If a view model of exactly the chat type is already on the navigation stack, no
				// second chat screen is opened.
				if (NavigationService.Stack.Select(x => x.GetType()).Contains(AppData.GetExternalViewModel(ExternalViewModelType.AppChat)))
				{
					return;
				}

				await AppData.NavigateExternalViewModel(ExternalViewModelType.AppChat);
			}
		}
	}
}

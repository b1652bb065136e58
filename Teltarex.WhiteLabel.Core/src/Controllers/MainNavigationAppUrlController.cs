/*
 * Routes app-link events to screens inside the main navigation. Each recognised AppLinkAction gets
 * its target view model type from AppData and passes it to the base class's navigation helpers. A
 * CMS image link instead opens a file detail screen, fed by a task that downloads the image.
 * Events that report failure, or carry an action not listed here, do nothing. Exceptions raised
 * while handling are reported through AppData.TrackError, tagged with the action name, rather than
 * rethrown.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.Attributes;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.Commands;
using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Core.DAL;
using Teltarex.WhiteLabel.Core.ViewModels.Common;
using Zaldenia.Core;
using MvvmCross.Navigation;
using static Zaldenia.Core.Extensions;

namespace Teltarex.WhiteLabel.Core.Controllers
{
	public class MainNavigationAppUrlController : BaseAppUrlController
	{
		public override async void HandleAppUrlEvent(AppUrlEventArgs args)
		{
			try
			{
				if (!args.Success)
					return;

				switch (args.Action)
				{
					// The policy link takes three steps in order: open the insurance screen on
					// main, then select its inner tab, then the current-year policy tab. Each step
					// is awaited, so a tab switch only starts after the previous step completes.
					case AppLinkAction.NavigatePolicy:
						{
							var insuranceViewModelType = AppData.GetExternalViewModel(ExternalViewModelType.OpenInsurance);
							await NavigateOnMain(args, insuranceViewModelType);

							var insuranceInnerTab = AppData.GetExternalViewModel(ExternalViewModelType.OpenInsuranceInnerTab);
							await SwitchTab(insuranceInnerTab);

							var currentPolicyTab = AppData.GetExternalViewModel(ExternalViewModelType.PolicyCurrentYear);
							await SwitchTab(currentPolicyTab);
						}
						break;

					case AppLinkAction.NavigateCareCosts:
						{
							var careCostsViewModelType = AppData.GetExternalViewModel(ExternalViewModelType.OpenCareCosts);
							await NavigateOnMain(args, careCostsViewModelType);
						}
						break;

					case AppLinkAction.NavigateSelfArrange:
						{
							var self = AppData.GetExternalViewModel(ExternalViewModelType.UnderSpecification);
							await NavigateOnMain(args, self);
						}
						break;

					case AppLinkAction.NavigateOverview:
						{
							var summaryType = AppData.GetExternalViewModel(ExternalViewModelType.Overview);
							await NavigateOnMain(args, summaryType);
						}
						break;
					
					case AppLinkAction.NavigateCmsImage:
                        {
							// A CMS image link whose filename parameter is null, empty or
							// whitespace is dropped without navigating.
							var filename = args.GetParameter(Constants.APP_LINK_ACTION_CMS_FILENAME);

							if (string.IsNullOrWhiteSpace(filename))
								return;

							// LoadCmsImage is called when this lambda runs, so the detail view
							// model receives the pending task rather than the bytes. That task
							// resolves to a FileHelper on success or an ErrorViewModel on failure.
							await Navigate(args, () => NavigationService.Navigate<ViewModels.File.DetailViewModel, Task<object>>(LoadCmsImage(filename)));
						}
						break;

					case AppLinkAction.NavigateProfile:
						{
							await Navigate<ViewModels.Profile.DetailViewModel>(args);
						}
						break;
				}
			}
			catch (Exception exception)
			{
				// The action name is attached so the tracked error shows which kind of link
				// failed.
				AppData.TrackError(exception, new Dictionary<string, string> { { "Action", args.Action.ToString() } });
			}
		}

		/// <summary>
		/// Downloads the named CMS file and wraps it for the file detail screen. Failures during
		/// the download or wrapping are caught and turned into an error view model, so the awaiting
		/// screen still receives a value.
		/// </summary>
		private async Task<object> LoadCmsImage(string filename)
		{
			try
			{
				byte[] bytes = await GetService<FileController>().GetImage(filename);

				var fileHelper = new FileHelper
				{
					Bytes = bytes,
					FileName = Translate("Files_CmsImage_Title"),
					FileType = Utils.IsPdf(bytes) ? FileType.Pdf : FileType.Image
				};

				return fileHelper;
			}
			catch (Exception exception)
			{
				AppData.TrackError(exception);

				var errorViewModel = new ErrorViewModel
				{
					HtmlTitle = Translate("Files_CmsImage_Error_Title"),
					HtmlBody = Translate("Files_CmsImage_Error_Body")
				};

				// The close command captures errorViewModel itself, so pressing it closes exactly
				// this error screen. Its third argument is built from this controller's full type
				// name plus a fixed suffix.
				errorViewModel.C_CloseCommand = new Command(obj =>
					{
						NavigationService.Close(errorViewModel);
					}, true, $"{this.GetType().FullName}_CloseCmsImageError")
					{ Text = Translate("Common_Close") };

				return errorViewModel;
			}
		}
	}
}

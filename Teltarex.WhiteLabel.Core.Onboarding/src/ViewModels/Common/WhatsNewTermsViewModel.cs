/*
 * Shows the updated terms after an app update and asks the user to accept them. The constructor
 * takes the pending UpdateInfo from AppCore as the current item. Load turns the title and the
 * translated terms body into a single HTML list item. Accepting sets the log relation number and
 * then runs finish. Finish records the update information and opens the main screen. Refusing asks
 * for confirmation first, and confirming logs the user out and clears the navigation stack.
 */
using System;
using System.Threading.Tasks;
using Zaldenia.Core.Commands;
using Zaldenia.Core.BL.Contracts;
using Zaldenia.Core.Attributes;
using Teltarex.WhiteLabel.Core.Commands;
using Zaldenia.Core.BL.List;
using Teltarex.WhiteLabel.Core.BL;
using Teltarex.WhiteLabel.Core.ViewModels.Onboarding;
using Teltarex.WhiteLabel.Core.ViewModels;
using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Core.Controllers;
using System.Runtime.CompilerServices;
using Teltarex.WhiteLabel.Core.Attributes;

namespace Teltarex.WhiteLabel.Core.ViewModels.Common
{
	[ExternalViewModel(ExternalViewModelType.WhatsNewTerms)]
	public class WhatsNewTermsViewModel : ListDetailViewModel<IListItem, UpdateInfo>
	{
		public WhatsNewTermsViewModel()
		{
			CurrentItem = AppCore.UpdateInfo;
		}

		protected async override Task Load()
		{
			await base.Load();

			// With no pending update info, the finish step runs at once.
			if (CurrentItem == null)
				await finish();

			Items = new AppObservableCollection<IListItem>()
			{
				new HtmlListItem()
				{
					DisplayHtml = GenerateHtml(Title, T_Body, true)
				}
			};
		}

		public ZaldeniaCommand C_OpenSettings { get; set; }
		public ZaldeniaCommand C_Accept { get; private set; }
		public ZaldeniaCommand C_Refuse { get; private set; }

		protected override void CreateCommands()
		{
			base.CreateCommands();

			C_OpenSettings = new Command(ab =>
				{
					// Hands finish to the settings screen as its navigation parameter, so it gets
					// the same completion step that accept uses.
					Navigate<LogSettingsViewModel, Func<Task>>(finish);
				}, true, GetType().FullName + "_OpenSettings") { Text = T_Settings };

			C_Accept = new Command(ab =>
				{
					accept();
				}, true, GetType().FullName + "_Accept") { Text = T_Accept };

			C_Refuse = new Command(ab =>
				{
					// Refusing does not leave the screen directly: the dialog's cancel command
					// keeps the user here, and only the skip command runs doSkip.
					RaiseDialog(T_NoAcceptWarning_Title, T_NoAcceptWarning_Body,
						new DialogCancelCommand() { Text = T_Close },
						new Command(doClose => { doSkip(); }, true, GetType().FullName + "_DoSkipTerms") { Text = T_NoAcceptWarning_Skip }
					);
				}, true, GetType().FullName + "_GoBack") { Text = T_Refuse_LinkText };
		}

		private async void accept()
		{
			// The relation number is set before finish, so it is already set when navigation to
			// main starts.
			GetService<LogController>().SetLogRelationNumber(true);

			await finish();
		}

		private async Task finish()
		{
			// Runs the same two steps, in the same order, as WhatsNewViewModel's continue path
			// when no new terms are pending.
			AppCore.SetUpdateInformation();

			await LoginController.NavigateToMain(true);
		}

		private async void doSkip()
		{
			await LoginController.LogoutAndClearStack();
		}

		#region Texts
		
		public string T_NoAcceptWarning_Title { get; private set; }
		public string T_NoAcceptWarning_Body { get; private set; }
		public string T_NoAcceptWarning_Skip { get; private set; }
		public string T_Refuse { get; private set; }
		public string T_Accept { get; private set; }
		public string T_Refuse_LinkText { get; private set; }
		public string T_Settings { get; private set; }
		
		/// <summary>
		/// Only the body text is tied to a translation key here.
		/// </summary>
		[Translate("Onboarding_Terms_Body")]
		public string T_Body { get; private set; }

		#endregion
	}
}

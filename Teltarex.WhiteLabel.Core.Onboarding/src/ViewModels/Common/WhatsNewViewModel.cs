/*
 * Lists what changed in an app update. It takes UpdateInfo from AppCore and closes itself if there
 * is none. Continuing either opens the terms screen or records the update and opens the main
 * screen.
 */
using System.Collections.Generic;
using Teltarex.WhiteLabel.Core.BL;
using System.Threading.Tasks;
using Zaldenia.Core.Commands;
using Zaldenia.Core.BL.List;
using Zaldenia.Core.BL.Contracts;
using Zaldenia.Core.Attributes;
using Teltarex.WhiteLabel.Core.Commands;
using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Core.Controllers;
using Teltarex.WhiteLabel.Core.DAL;
using Teltarex.WhiteLabel.Core.ViewModels;
using Teltarex.WhiteLabel.Core.Attributes;

namespace Teltarex.WhiteLabel.Core.ViewModels.Common
{
	[ExternalViewModel(ExternalViewModelType.WhatsNew)]
	public class WhatsNewViewModel : ListViewModel<IListItem>
	{
		public WhatsNewViewModel()
		{
			UpdateInfo = AppCore.UpdateInfo;
		}

		public UpdateInfo UpdateInfo { get; }

		protected async override Task Load()
		{
			await base.Load();

			// Without update info there is nothing to show, so the screen closes and no items are
			// set.
			if (UpdateInfo == null)
			{
				await NavigationService.Close(this);
				return;
			}

			Items = new AppObservableCollection<IListItem>(getItems());
		}

		private IEnumerable<IListItem> getItems()
		{
			// The first item is always a header built from the screen title and the update
			// description. After it comes one WhatsNewItem per entry, so null Items leaves only
			// the header.
			yield return new HtmlListItem()
			{
				DisplayHtml = GenerateHtml(Title, UpdateInfo.DisplayDescription, true)
			};

			if (UpdateInfo.Items == null) yield break;

			foreach (var item in UpdateInfo.Items)
				yield return new WhatsNewItem()
				{
					DisplayHtml = GenerateHtml(item.DisplayTitle, item.DisplayDescription)
				};
		}

		public ZaldeniaCommand C_Continue { get; private set; }
		protected override void CreateCommands()
		{
			base.CreateCommands();

			C_Continue = new Command(ab =>
			{
				// A null UpdateInfo or NewTerms counts as false. When this is true,
				// SetUpdateInformation is left to the terms screen's finish step.
				if (UpdateInfo?.NewTerms ?? false)
				{
					AppData.NavigateExternalViewModel(ExternalViewModelType.WhatsNewTerms);
					return;
				}

				AppCore.SetUpdateInformation();
#pragma warning disable CS4014
				LoginController.NavigateToMain(true);
#pragma warning restore CS4014
			}, true, GetType().FullName + "_Continue") { Text = T_Continue };
		}
	}
}

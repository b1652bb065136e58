/*
 * Provides a modal variant of CodeViewModel that reports it needs no data. When it finishes, it
 * runs the base finish logic and then closes itself through the navigation service.
 */
using MvvmCross;
using Zaldenia.Core;
using Zaldenia.Core.BL;
using Zaldenia.Core.BL.Contracts;
using Zaldenia.Core.BL.List;
using Zaldenia.Core.Commands;
using Zaldenia.Core.Exceptions;
using static Zaldenia.Core.Modules;
using Zaldenia.Core.Services;
using Zaldenia.Core.UI;
using Teltarex.WhiteLabel.Core.Attributes;
using Teltarex.WhiteLabel.Core.Commands;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Zaldenia.Core.Attributes;
using Teltarex.WhiteLabel.Core.BL.Exceptions;
using Teltarex.WhiteLabel.Core.ViewModels;
using Teltarex.WhiteLabel.Core.ViewModels.Onboarding;
using Teltarex.WhiteLabel.Core.UI;
using Teltarex.WhiteLabel.Core.Controllers;
using Zaldenia.Core.Controllers;
using Xamarin.Mag;
using Teltarex.WhiteLabel.Core.Controllers.Contracts;
using Teltarex.WhiteLabel.Core.BL;

namespace Teltarex.WhiteLabel.Core.ViewModels.Security
{
	[Teltarex.WhiteLabel.Core.Attributes.CodeViewModel(IsModal=true)]
	[TranslateOn(typeof(CodeViewModel))]
	[Teltarex.WhiteLabel.Core.Attributes.ExternalViewModelAttribute(Teltarex.WhiteLabel.Core.Attributes.ExternalViewModelType.ModalCode)]
	public class ModalCodeViewModel : CodeViewModel
	{
		protected override bool RequireData
		{
			// This always returns false, whatever the base class would report.
			get { return false; }
		}

		protected override void OnFinish()
		{
			// The base finish logic runs first, so it happens while this view model is still open.
			base.OnFinish();

			this.NavigationService.Close(this);
		}
	}
}

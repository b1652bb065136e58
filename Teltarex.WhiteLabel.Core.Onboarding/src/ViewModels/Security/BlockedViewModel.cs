/*
 * Builds a screen from two list sections and one command. The first section is HTML generated from
 * the T_Body text, and the second is an image chosen by the current UI language. The command's
 * handler navigates to PortalViewModel. CreateSections reads the DisplayHtml and Image getters, so
 * each call generates the HTML again and resolves the culture service again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Zaldenia.Core.UI;
using Teltarex.WhiteLabel.Core.Commands;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Zaldenia.Core.BL.List;
using Zaldenia.Core.BL.Contracts;
using Teltarex.WhiteLabel.Core.UI;
using Teltarex.WhiteLabel.Core.Controllers;
using Teltarex.WhiteLabel.Core.ViewModels.Onboarding;
using Zaldenia.Core;
using Zaldenia.Core.Commands;
using Zaldenia.Core.BL;
using Zaldenia.Core.Attributes;
using Teltarex.WhiteLabel.Core.Controllers.Contracts;
using Teltarex.WhiteLabel.Core.BL.Exceptions;
using Zaldenia.Core.Exceptions;
using Teltarex.WhiteLabel.Core.Attributes;
using Zaldenia.Core.Services;

namespace Teltarex.WhiteLabel.Core.ViewModels.Security
{
	[Teltarex.WhiteLabel.Core.Attributes.BlockedViewModelAttribute]
	public class BlockedViewModel : AppViewModel
	{
		#region Properties

		public virtual ZaldeniaImage Image
		{
			get
			{
				// Only a two-letter language code of "nl" selects the Dutch image, so nl-NL and
				// nl-BE both match. Every other language falls back to the English image.
				if (GetService<System.Globalization.CultureInfo>().TwoLetterISOLanguageName == @"nl") return OnboardingImages.OnboardingDigiD;
				return OnboardingImages.OnboardingDigiDEnglish;
			}
		}

		public string DisplayHtml
		{
			get { return GenerateHtml(null, T_Body, true); }
		}

		#endregion

		#region Methods

		public override IEnumerable<IListItem> CreateSections()
		{
			// The HTML section is yielded before the image, so the body text lists above the
			// picture.
			yield return new HtmlListItem()
			{
				DisplayHtml = DisplayHtml
			};

			yield return new ImageListItem()
			{
				Image = Image
			};
		}

		#endregion

		#region Commands
		
		public Zaldenia.Core.Commands.ZaldeniaCommand C_Activate { get; private set; }
		
		protected override void CreateCommands()
		{
            // The base commands are created before C_Activate is added.
            base.CreateCommands();

			// The command id joins the full type name with "_ReactivateApp", for example
			// "Teltarex.WhiteLabel.Core.ViewModels.Security.BlockedViewModel_ReactivateApp".
			// Because GetType() is used, a subclass gets its own id.
			C_Activate = new Teltarex.WhiteLabel.Core.Commands.Command(OnActivate, true, String.Concat(this.GetType().FullName, "_", @"ReactivateApp"))
			{
				// The current T_Activate value is assigned once, when the command is created.
				Text = T_Activate
			};
		}
		
		void OnActivate(object parameter)
		{
			this.Navigate<Teltarex.WhiteLabel.Core.ViewModels.Onboarding.PortalViewModel>();
		}
		
		#endregion
		
		#region Texts

		public string T_Activate
		{
			get;
			private set;
		}

		public string T_Body
		{
			get;
			private set;
		}

		#endregion
	}
}

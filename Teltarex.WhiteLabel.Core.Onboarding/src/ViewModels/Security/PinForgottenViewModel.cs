/*
 * Backs the forgotten-PIN screen. It shows an HTML body section above a language-dependent image
 * and offers one command that navigates to the portal view model. The command's text is copied
 * from T_Activate once, when CreateCommands runs, so later changes to T_Activate do not reach the
 * command. Leaving the view writes a trace log entry after the base teardown.
 */
using System.Collections.Generic;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.Commands;
using Teltarex.WhiteLabel.Core.UI;
using Teltarex.WhiteLabel.Core.ViewModels.Onboarding;
using Zaldenia.Core;
using Zaldenia.Core.BL;
using Zaldenia.Core.BL.Contracts;
using Zaldenia.Core.BL.List;
using Zaldenia.Core.Commands;
using Zaldenia.Core.UI;

#nullable enable
namespace Teltarex.WhiteLabel.Core.ViewModels.Security
{
    public class PinForgottenViewModel : AppViewModel
    {
        private ZaldeniaCommand? _C_Activate;
        private string? _T_Activate;
        private string? _T_Body;

        /// <summary>
        /// Sections come in a fixed order, HTML first and image second. Each enumeration builds new
        /// items and reads DisplayHtml and Image at that moment.
        /// </summary>
        public override IEnumerable<IListItem> CreateSections()
        {
            yield return new HtmlListItem
            {
                DisplayHtml  = DisplayHtml
            };
            yield return new ImageListItem
            {
                Image = Image
            };
        }

        public ZaldeniaCommand? C_Activate
        {
            get
            {
                return _C_Activate;
            }

            private set
            {
                _C_Activate = value;
            }
        }

        protected override void CreateCommands()
        {
            base.CreateCommands();
            // The command identifier is the full type name followed by "_ReactivateApp".
            C_Activate = new Command(ActivateSelected, true, GetType().FullName + "_ReactivateApp")
            {
                Text = T_Activate
            };
        }

        public override void ViewDestroy(bool viewFinishing = true)
        {
            base.ViewDestroy(viewFinishing);
            // The entry is logged only after the base class has finished tearing down the view.
            DiResolver.LogService.Log(this, "Command", "Common_LeavePincodeForgottenScreen".Translate(), LogType.Trace);
        }

        public string? T_Activate
        {
            get
            {
                return _T_Activate;
            }

            private set
            {
                _T_Activate = value;
            }
        }

        public string? T_Body
        {
            get
            {
                return _T_Body;
            }

            private set
            {
                _T_Body = value;
            }
        }

        public ZaldeniaImage Image
        {
            get
            {
                // The culture is fetched on each read. "nl" selects the Dutch image, and any other
                // language, for example "en" or "fr", gets the English one.
                string currentLang = base.GetService<System.Globalization.CultureInfo>().TwoLetterISOLanguageName;
                return currentLang == "nl" ? OnboardingImages.OnboardingDigiD : OnboardingImages.OnboardingDigiDEnglish;
            }
        }

        public string DisplayHtml
        {
            get
            {
                // T_Body is passed as the body, and the other arguments are fixed, so a null
                // T_Body is passed as null.
                return GenerateHtml(null, T_Body, true, false, null, null);
            }
        }

        private void ActivateSelected(object param)
        {
            // The command parameter is ignored, and every activation navigates the same way.
            base.Navigate<PortalViewModel>();
        }
    }
}

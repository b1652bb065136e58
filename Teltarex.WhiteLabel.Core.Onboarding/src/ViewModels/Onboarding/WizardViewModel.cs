/*
 * Runs the onboarding welcome screen: when it appears, a saved language enables the start command;
 * otherwise the user picks a language, or Dutch is applied directly, and the screen reopens on a
 * fresh stack. Loading checks the demo-mode toggle and, only when it reports off, offers a preview
 * command that fills fake data, creates a user and opens the main screen. IsWizardDone and IsBusy
 * gate both commands, and the body is a single HTML item.
 */
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.Attributes;
using Teltarex.WhiteLabel.Core.Commands;
using Teltarex.WhiteLabel.Core.Controllers;
using Teltarex.WhiteLabel.Core.Controllers.Contracts;
using Teltarex.WhiteLabel.Core.UI;
using Zaldenia.Core.BL;
using Zaldenia.Core.BL.Contracts;
using Zaldenia.Core.BL.List;
using Zaldenia.Core.Commands;
using static Zaldenia.Core.DiResolver;
using Zaldenia.Core.UI;
using MvvmCross.Navigation.EventArguments;

using System;
using System.Collections.Generic;

namespace Teltarex.WhiteLabel.Core.ViewModels.Onboarding
{
    [WizardViewModel]
    public class WizardViewModel : AppViewModel
    {
        /// <summary>
        /// Set to true only when a language preference already exists.
        /// </summary>
        private bool m_isWizardDone;
        private bool m_isWorking;
        private ZaldeniaCommand m_preview;
        private ZaldeniaCommand m_startApp;


        private bool IsWizardDone
        {
            get => m_isWizardDone;
            // Each change queries C_StartApp.CanExecute, whose predicate reads this flag; the null
            // check covers changes made before CreateCommands builds the command.
            set
            {
                m_isWizardDone = value;
                C_StartApp?.CanExecute(null);
            }
        }

        private bool IsBusy
        {
            get => m_isWorking;
            set
            {
                // True while the preview runs, so both command predicates return false until the
                // finally block resets it.
                m_isWorking = value;
                C_StartApp?.CanExecute(null);
                C_Preview?.CanExecute(null);
            }
        }


        public string DisplayHtml => GenerateHtml(Title, T_Body);

        public override async void ViewAppeared()
        {
            base.ViewAppeared();

            // The language is chosen once: the wizard SetDutch opens again, and a later start, keep it;
            // with the language chosen the wizard is done and the start button opens.
            if (GetService<Microsoft.Maui.Storage.IPreferences>().ContainsKey(Teltarex.WhiteLabel.Core.Common.Constants.LanguageSetting))
            {
                IsWizardDone = true;
                return;
            }

            // The dialog appears only when English is enabled and the device culture's two-letter
            // code is "en". Dismissing the dialog also runs SetDutch, because it is the cancel
            // command.
            if (GetService<AppEnvironmentController>().EnglishEnabled && GetService<System.Globalization.CultureInfo>().TwoLetterISOLanguageName == "en")
                RaiseDialog(T_ChooseLanguage_Title, T_ChooseLanguage_Body, new DialogCancelCommand(SetDutch) { Text = T_Dutch }, new Command(SetEnglish, false, GetType().FullName + "_SetEnglish") { Text = T_English });
            else
                SetDutch(true);
        }
        private async void SetEnglish(object arg)
        {
            AppController.SetLanguage("en");
            // As SetDutch does: a fresh WizardViewModel picks up the new language.
            await NavigationService.ClearStackAndContinueWith(() => NavigationService.Navigate<WizardViewModel>());
        }

        private async void SetDutch(object arg)
        {
            // For WizardViewModel,
            // "Teltarex.WhiteLabel.Core.ViewModels.Onboarding.WizardViewModel_SetDutch" loses its
            // namespace prefix and its dots, giving the key
            // "Command__Onboarding_WizardViewModel_SetDutch".
            var commandName = GetType().FullName + "_SetDutch";
            commandName = commandName.Replace("Teltarex.WhiteLabel.Core.ViewModels", "");
            commandName = commandName.Replace(".", "_");
            commandName = Zaldenia.Core.Extensions.Translate("Command_" + commandName, null);
            LogService.Log(this, "Command", commandName, LogType.Info);

            AppController.SetLanguage("nl");
            await NavigationService.ClearStackAndContinueWith(() => NavigationService.Navigate<WizardViewModel>());
        }

        protected override async Task Load()
        {
            await base.Load();

            // The preview command is built only if the toggle check finished without fault and
            // returned false; a fault or a true result leaves C_Preview null.
            await GetService<IToggleController>().IsToggleEnabled(ToggleType.DemoMode).ContinueWith(t =>
            {
                if (t.IsCompleted && !t.IsFaulted && !t.Result)
                {
                    C_Preview = new Command(o => !IsBusy, async o =>
                    {
                        IsBusy = true;
                        try
                        {
                            // Each step is awaited in turn, so data and a user exist before the
                            // mode is marked Preview and main navigation starts.
                            await AppCore.FakeData();

                            await LoginController.CreateUser();
                            LoginController.DemoModusActive = DemoMode.Preview;

                            await LoginController.NavigateToMain(false);
                        }
                        finally
                        {
                            IsBusy = false;
                        }

                    }, true, GetType().FullName + "_DemoModus")
                    {
                        Text = T_DemoModuesPreview
                    };
                }
                else
                {
                    C_Preview = null;
                }
            });
        }

        public ZaldeniaCommand C_Preview
        {
            get => m_preview;
            private set
            {
                m_preview = value;
                // Raises a change notice because Load replaces this command after the view model
                // is built, whereas C_StartApp is set once in CreateCommands.
                RaisePropertyChanged(nameof(C_Preview));
            }
        }

        public ZaldeniaCommand C_StartApp
        {
            get => m_startApp;
            private set => m_startApp = value;
        }

        protected override void CreateCommands()
        {
            base.CreateCommands();

            // Enabled only after a saved language was found and while no preview runs.
            C_StartApp = new Command(bool (o) => IsWizardDone && !IsBusy, c => { Navigate<TermsViewModel>(); }, true, GetType().FullName + "_StartApp")
            {
                Text = T_StartApp,
                Icon = Images.IconForward,
            };
        }

        public override IEnumerable<IListItem> CreateSections()
        {
            // Yields exactly one section, carrying the HTML from Title and T_Body as they are when
            // the item is created.
            yield return new HtmlListItem()
            {
                DisplayHtml = DisplayHtml
            };
        }


        #region Translation

        /// <summary>
        /// T_Body feeds DisplayHtml; the other texts label the commands and the language dialog.
        /// </summary>
        public string T_Body { get; private set; }

        public string T_Preview { get; private set; }

        public string T_DemoModuesPreview { get; private set; }

        public string T_StartApp { get; private set; }

        public string T_ChooseLanguage_Title { get; private set; }

        public string T_ChooseLanguage_Body { get; private set; }

        public string T_Dutch { get; private set; }

        public string T_English { get; private set; }

        #endregion
    }
}

/*
 * Tests of the settings and profile screens, run in the demo mode that AppHost.Demo starts: the
 * language switch, the log consent and push settings, the wizard's language choice, leaving and
 * re-entering the demo, tooltip links and the profile's CMS pages. FromSettings reaches each
 * settings screen the same way: it reopens the app settings menu, waits until it is loaded, taps
 * the row whose target is the wanted view model, and closes the menu again. Tests that change a
 * shared setting restore it before they end, by a second toggle or a finally block, so later tests
 * see the starting state. Values that a view would set on a tap are set through AppHost.OnMain.
 */
using System.Globalization;
using MvvmCross;
using Teltarex.WhiteLabel.Core;
using Teltarex.WhiteLabel.Core.Controllers;
using Teltarex.WhiteLabel.Core.ViewModels.Common;
using Teltarex.WhiteLabel.Core.ViewModels.Onboarding;
using Zaldenia.Core.BL.Sections;
using Teltarex.WhiteLabel.Core.BL.Contracts;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Zaldenia.Core.ViewModels;
using More = Teltarex.WhiteLabel.Core.ViewModels.More;

namespace WhiteLabel.Tests
{
    public class SettingsTests
    {
        /// <summary>Opens the app settings menu and taps the row that leads to <typeparamref name="T"/>.</summary>
        private static async Task<T> FromSettings<T>(Func<T, bool> ready = null) where T : class
        {
            // Shutting the menu before opening it gives a freshly loaded Items list rather than
            // one left over from an earlier test.
            await AppHost.Demo();
            await AppHost.Shut<More.AppSettingsViewModel>();
            await AppHost.Open<More.AppSettingsViewModel>();
            // The wait also rules out skeleton placeholders, because the Single lookup below needs
            // the loaded rows, and exactly one of them must lead to T.
            var settings = await AppHost.Screen<More.AppSettingsViewModel>(m => m.Items?.OfType<MenuItem>().Any(i => i.TargetViewModelType == typeof(T)) == true && !m.Items.Any(i => i is ISkeletonItem));
            await AppHost.OnMain(() => settings.C_ItemTapped.Execute(settings.Items.OfType<MenuItem>().Single(i => i.TargetViewModelType == typeof(T))));
            // The target screen is found before the menu is shut, and it is returned still open
            // for the caller to use and shut.
            var screen = await AppHost.Screen(ready);
            await AppHost.Shut<More.AppSettingsViewModel>();
            return screen;
        }

        /// <summary>
        /// The two-letter code of the culture registered in the IoC container, for example "en" for
        /// en-GB.
        /// </summary>
        private static string Language => Mvx.IoCProvider.Resolve<CultureInfo>().TwoLetterISOLanguageName;

        /// <summary>Taps the language's radio on the language screen and restarts as its dialog asks.</summary>
        private static async Task<MainViewModel> SwitchTo(int radio)
        {
            // The main view model shown before the switch; the wait below accepts only a different
            // instance as the restarted main.
            var before = await AppHost.Demo();
            // Both radios must be present. The language test shows that index 0 gives "nl" and
            // index 1 gives "en".
            var screen = await FromSettings<More.LanguageViewModel>(l => l.Sections?.OfType<RadioSectionItem>().Count() == 2);
            await AppHost.OnMain(() => screen.Sections.OfType<RadioSectionItem>().ElementAt(radio).Value = true);

            var restart = await AppHost.Screen<DialogViewModel>();
            // The restart dialog must have exactly one command, and executing it restarts the app.
            await AppHost.OnMain(() => restart.Commands.Single().Execute(null));
            await AppHost.WaitFor(() => AppHost.Navigation.GetViewModel<MainViewModel>(), m => m != null && m != before);
            // Once main is new, the language screen must be gone as well, so the restart closed
            // it.
            Assert.Null(AppHost.Navigation.GetViewModel<More.LanguageViewModel>());
            return await AppHost.Demo();
        }

        [Fact]
        public async Task Home_tabs_profile_button_opens_the_profile_with_app_settings_and_logout_in_the_persistent_demo()
        {
            // The persistent demo: its profile button is found by the "IconProfile" text in the
            // window's view tree, and the tap is retried until Tap reports true.
            var main = await AppHost.ShownDebugDemo();
            var home = AppHost.WindowOf(main).DecorView;
            Assert.True(await AppHost.WaitFor(() => Android.Views.ViewTreePrinter.Tap(home, "IconProfile"), tapped => tapped));

            var profile = await AppHost.Screen<Teltarex.WhiteLabel.Core.ViewModels.Profile.DetailViewModel>(p => p.Sections?.OfType<MenuItem>().Any() == true);
            Assert.Contains(profile.Sections.OfType<MenuItem>(), r => r.Title == profile.T_AppSettings);
            // Unlike the one-time demo in the profile test below, where C_Logout is null, this
            // demo offers a logout.
            Assert.NotNull(profile.C_Logout);
            await AppHost.Shut<Teltarex.WhiteLabel.Core.ViewModels.Profile.DetailViewModel>();
        }

        [Fact]
        public async Task Language_screen_switches_to_english_and_back_to_dutch_restarting_main()
        {
            // English first and Dutch last, so later tests run in Dutch.
            await SwitchTo(1);
            Assert.Equal("en", Language);

            await SwitchTo(0);
            Assert.Equal("nl", Language);
        }

        [Fact]
        public async Task A_new_user_on_an_english_device_who_picks_english_in_the_wizard_keeps_it()
        {
            await AppHost.Demo();
            var app = (AppController)Mvx.IoCProvider.Resolve<IAppController>();
            var prefs = Mvx.IoCProvider.Resolve<Microsoft.Maui.Storage.IPreferences>();
            try
            {
                // No language chosen yet, the device in English: the wizard asks which one.
                await AppHost.OnMain(() => { prefs.Set(Teltarex.WhiteLabel.Core.Common.Constants.LanguageSetting, (string)null); app.CultureInfo = new CultureInfo("en-GB"); });
                await AppHost.Open<WizardViewModel>();
                var wizard = await AppHost.Screen<WizardViewModel>();
                // The wizard shows a dialog first; the English choice is tapped only once that
                // dialog is there.
                await AppHost.Screen<DialogViewModel>();
                Assert.True(await AppHost.TapView(wizard.T_English));

                // Choosing a language brings up a new wizard instance. Afterwards both the culture
                // and the stored preference read "en".
                await AppHost.WaitFor(() => AppHost.Navigation.GetViewModel<WizardViewModel>(), w => w != null && w != wizard);
                Assert.Equal("en", Language);
                Assert.Equal("en", prefs.Get(Teltarex.WhiteLabel.Core.Common.Constants.LanguageSetting, (string)null));
            }
            finally
            {
                // Dutch is set again even when an assertion above fails.
                await AppHost.OnMain(() => app.SetLanguage("nl"));
            }
        }

        [Fact]
        public async Task Leaving_demo_mode_goes_back_to_the_wizard_and_preview_enters_it_again()
        {
            var main = await AppHost.Demo();
            // After leaving, the wizard must offer Preview, no main may remain, and the login
            // controller must report DemoMode.Off.
            await AppHost.OnMain(() => main.C_LeaveDemoModus.Execute(null));

            var wizard = await AppHost.Screen<WizardViewModel>(w => w.C_Preview != null);
            Assert.Null(AppHost.Navigation.GetViewModel<MainViewModel>());
            Assert.Equal(DemoMode.Off, LoginController.Instance.DemoModusActive);

            // Entering the demo again builds a new main in demo mode, while AppHost.Wizard is
            // still the wizard shown after leaving.
            var again = await AppHost.Demo();
            Assert.NotSame(main, again);
            Assert.True(again.DemoModusActive);
            Assert.Same(wizard, AppHost.Wizard);
        }
        [Fact]
        public async Task Log_settings_radio_gives_and_takes_back_the_consent_to_log_the_relation_number()
        {
            await AppHost.Demo();
            var log = Mvx.IoCProvider.Resolve<LogController>();
            // The first pass flips the current consent and the second restores it; each pass opens
            // the screen anew.
            foreach (var consent in new[] { !log.LogRelationNumber, log.LogRelationNumber })
            {
                var screen = await FromSettings<More.LogSettingsViewModel>(l => l.Sections?.OfType<RadioSectionItem>().Count() == 2);
                var radios = screen.Sections.OfType<RadioSectionItem>().ToList();
                // The info text above the choice, its title and body translated.
                var texts = await AppHost.WaitFor(AppHost.ScreenTexts, t => t.Contains(screen.T_DontLogRelationNumber));
                Assert.Contains(screen.T_InfoTitle, texts);
                // No untranslated key with the "LogSettings_" prefix may appear on the screen.
                Assert.DoesNotContain("LogSettings_", texts);

                // Worked case: with consent true, radio 1 is set, LogRelationNumber becomes true
                // and radio 0 must read false. So radio 1 gives consent and radio 0 withdraws it.
                await AppHost.OnMain(() => radios[consent ? 1 : 0].Value = true);

                Assert.Equal(consent, log.LogRelationNumber);
                Assert.False(radios[consent ? 0 : 1].Value);
                await AppHost.Shut<More.LogSettingsViewModel>();
            }
        }

        /// <summary>
        /// Only the first case has a text and numeric positions, so only it opens a tooltip,
        /// showing the decoded text at (12, 340). The second has a viewX that is not a number, and
        /// the third has no text.
        /// </summary>
        [Theory]
        [InlineData("teltarex-wla-internal://tooltip?text=Eigen%20risico%3A%20385%20euro&viewX=12&viewY=340", "Eigen risico: 385 euro")]
        [InlineData("teltarex-wla-internal://tooltip?text=Eigen%20risico&viewX=links&viewY=340", null)]
        [InlineData("teltarex-wla-internal://tooltip?viewX=12&viewY=340", null)]
        public async Task A_tooltip_link_in_html_opens_the_tooltip_only_when_text_and_position_are_given(string link, string shown)
        {
            await AppHost.Demo();
            await AppUrlController.Instance.ShowToolTip(link);

            var tip = AppHost.Navigation.GetViewModel<Teltarex.WhiteLabel.Core.ViewModels.Dialogs.ToolTipViewModel>();
            // When no tooltip opened, tip is null, so the compared text is null and matches the
            // null expected value.
            Assert.Equal(shown, tip?.ToolTip.Text);
            if (tip != null)
            {
                Assert.Equal((12, 340), (tip.ToolTip.ViewX, tip.ToolTip.ViewY));
                // The tooltip is closed, and its absence is awaited, so later tests start without
                // it.
                await AppHost.OnMain(() => AppHost.Navigation.Close(tip));
                await AppHost.WaitFor(() => AppHost.Navigation.GetViewModel<Teltarex.WhiteLabel.Core.ViewModels.Dialogs.ToolTipViewModel>(), v => v == null);
            }
        }
        [Fact]
        public async Task Push_settings_main_switch_hides_and_shows_the_declaration_and_chat_switches()
        {
            await AppHost.Demo();
            // As a start does: no account data is kept that was fetched while leaving the demo (an earlier test).
            await Teltarex.WhiteLabel.Core.AppCore.ClearAllCacheData();
            var push = Mvx.IoCProvider.Resolve<Teltarex.WhiteLabel.Core.Controllers.Contracts.ITeltarexNotificationController>();
            var screen = await FromSettings<More.NotificationsViewModel>();
            // The wait requires at least one switch and no skeleton placeholders before the first
            // switch is taken as the main one.
            await AppHost.WaitFor(() => screen.Items, i => i?.OfType<Teltarex.WhiteLabel.Core.BL.Sections.SwitchSectionItem>().Any() == true && !i.Any(x => x is Teltarex.WhiteLabel.Core.BL.Contracts.ISkeletonItem));
            var all = screen.Items.OfType<Teltarex.WhiteLabel.Core.BL.Sections.SwitchSectionItem>().First();
            // The start state: the loop sets the opposite value first, then sets it back.
            var wasOn = push.NotificationsEnabled;

            foreach (var on in new[] { !wasOn, wasOn })
            {
                await AppHost.OnMain(() => all.Value = on);
                Assert.Equal(on, push.NotificationsEnabled);
                // The demo account has the declaration and app-chat categories: two more switches while push is on.
                Assert.Equal(on ? 3 : 1, await AppHost.WaitFor(() => screen.Items.OfType<Teltarex.WhiteLabel.Core.BL.Sections.SwitchSectionItem>().Count(), n => n == (on ? 3 : 1)));
            }
            await AppHost.Shut<More.NotificationsViewModel>();
        }

        [Fact]
        public async Task The_repayment_push_switch_adds_and_removes_its_tag()
        {
            await AppHost.Demo();
            // The cast to NotificationController gives access to SetRepaymentsEnabled and GetTags.
            var push = (NotificationController)Mvx.IoCProvider.Resolve<Teltarex.WhiteLabel.Core.Controllers.Contracts.ITeltarexNotificationController>();
            try
            {
                await push.SetRepaymentsEnabled(true);
                Assert.Contains(push.T_NotificationTag_RePayment, push.GetTags());
            }
            finally
            {
                // Repayments are turned off even if the assertion fails. The check after the
                // finally block confirms that the tag was removed.
                await push.SetRepaymentsEnabled(false);
            }
            Assert.DoesNotContain(push.T_NotificationTag_RePayment, push.GetTags());
        }
        [Fact]
        public async Task Profile_lists_the_cms_pages_and_the_faq_opens_its_questions_folded()
        {
            await AppHost.Demo();
            // The profile is opened directly rather than from the home tab's profile button.
            await AppHost.Open<Teltarex.WhiteLabel.Core.ViewModels.Profile.DetailViewModel>();
            var profile = await AppHost.Screen<Teltarex.WhiteLabel.Core.ViewModels.Profile.DetailViewModel>(p => p.Sections?.OfType<MenuItem>().Any() == true);

            // Top-level pages of the label in CMS order, without the terms; the one-time demo has no app settings.
            var rows = profile.Sections.OfType<MenuItem>().ToList();
            Assert.Equal(["Veelgestelde vragen", "Contact", "Over deze app", "Privacyverklaring"], rows.Select(r => r.Title));
            Assert.Null(profile.C_Logout);

            // Row 0 is the FAQ page. Its detail must hold exactly one question, folded until its
            // tap unfolds it.
            await AppHost.OnMain(() => profile.C_ItemTapped.Execute(rows[0]));
            var faq = await AppHost.Screen<Teltarex.WhiteLabel.Core.ViewModels.Pages.DetailViewModel>(f => f.Pages.Any());
            var question = Assert.Single(faq.Pages);
            Assert.True(question.Collapsed);
            await AppHost.OnMain(() => faq.C_ItemTapped.Execute(question));
            Assert.False(question.Collapsed);

            await AppHost.Shut<Teltarex.WhiteLabel.Core.ViewModels.Pages.DetailViewModel>();
            await AppHost.Shut<Teltarex.WhiteLabel.Core.ViewModels.Profile.DetailViewModel>();
        }
    }
}

/*
 * Exercises More-tab jobs in the demo through view models, app links and the activity host's
 * records. A letter opens as its PDF and is handed to the PDF-viewer event. A contact-page call
 * row dials with or without a confirming dialog, depending on sign-in. CMS image links show the
 * upload folder's bytes or an error screen, the screenshots switch is checked through the window's
 * Secure flag, and a link opens the chatbot. The tests change shared state (an event handler, the
 * telephony feature, the sign-in flag, the screenshots setting) and undo it in finally blocks
 * after shutting their screens.
 */
using System.IO;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Views;
using MvvmCross;
using MvvmCross.Navigation;
using MvvmCross.Navigation.EventArguments;
using MvvmCross.Platforms.Android.Views;
using MvvmCross.Presenters.Hints;
using Teltarex.WhiteLabel.Core;
using Teltarex.WhiteLabel.Core.BL.Cms;
using Teltarex.WhiteLabel.Core.BL.Contracts;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.BL.Sections;
using Teltarex.WhiteLabel.Core.Controllers;
using Teltarex.WhiteLabel.Core.ViewModels.Common;
using Zaldenia.Core.Services.Events;
using Zaldenia.Core.ViewModels;
using Dialogs = Teltarex.WhiteLabel.Core.ViewModels.Dialogs;
using FileScreen = Teltarex.WhiteLabel.Core.ViewModels.File;
using Messages = Teltarex.WhiteLabel.Core.ViewModels.Messages;
using More = Teltarex.WhiteLabel.Core.ViewModels.More;
using Pages = Teltarex.WhiteLabel.Core.ViewModels.Pages;
using Profile = Teltarex.WhiteLabel.Core.ViewModels.Profile;

namespace WhiteLabel.Tests
{
    /// <summary>
    /// More-tab jobs: a letter's PDF (L2), calling customer service (M9), a CMS image link (M10),
    /// the screenshots switch (M6), and the self-arrange and chatbot links.
    /// </summary>
    public class MoreJobsTests
    {
        /// <summary>
        /// Feeds an app link in as if received, passing true as the second argument; the returned
        /// arguments name the action chosen, which the chatbot test checks.
        /// </summary>
        private static Task<AppUrlEventArgs> Link(string path)
            => AppUrlController.Instance.OnRequestReceived(Teltarex.WhiteLabel.Core.Common.Constants.APP_LINK_DOMAIN_WLA + path, true);

        /// <summary>
        /// The cast to the concrete InteractionsService exposes the OnOpenPdf event that the letter
        /// test subscribes to.
        /// </summary>
        private static Zaldenia.Core.Services.InteractionsService Interactions => (Zaldenia.Core.Services.InteractionsService)Zaldenia.Core.DiResolver.InteractionsService;

        [Fact]
        public async Task A_letter_tapped_in_the_list_opens_as_its_pdf_and_open_hands_that_pdf_to_the_viewer()
        {
            await AppHost.Demo();
            // Shutting and then opening the list gives a fresh list rather than one left by
            // another test.
            await AppHost.Shut<Messages.ListViewModel>();
            await AppHost.Open<Messages.ListViewModel>();
            var list = await AppHost.Screen<Messages.ListViewModel>(l => l.GroupedItems?.Any() == true);
            var letter = list.GroupedItems.First().First();
            OpenFileEventArgs viewed = null;
            // The handler keeps the arguments raised, so they can be compared after the open
            // command.
            EventHandler<OpenFileEventArgs> view = (_, e) => viewed = e;
            Interactions.OnOpenPdf += view;
            try
            {
                // The letter's row on the screen, tapped as the host does.
                var row = await AppHost.WaitFor(() => ViewTreePrinter.FindByText(AppHost.WindowOf(list).DecorView, letter.Title));
                // The row is found by the letter's title in the list's own window and tapped as a
                // view, on the main thread.
                await AppHost.OnMain(() => Assert.True(ViewTreePrinter.Tap(row)));
                var file = await AppHost.Screen<FileScreen.DetailViewModel>(f => f.CurrentItem != null);

                Assert.Equal(letter.Title, file.Title);
                Assert.Equal(FileType.Pdf, file.CurrentItem.FileType);
                // The first four bytes must be the PDF header, so the content is a PDF and not
                // just typed as one.
                Assert.Equal("%PDF", System.Text.Encoding.ASCII.GetString(file.CurrentItem.Bytes, 0, 4));

                await AppHost.OnMain(() => file.C_OpenPicker.Execute(null));
                // Same rather than Equal: the viewer gets the very byte array the screen holds,
                // with the PDF MIME type and the letter's title as file name.
                Assert.Same(file.CurrentItem.Bytes, viewed?.Bytes);
                Assert.Equal(("application/pdf", letter.Title), (viewed.MimeType, viewed.FileName));
            }
            finally
            {
                // Unsubscribes so later PDF openings no longer reach this test's handler.
                Interactions.OnOpenPdf -= view;
                await AppHost.Shut<FileScreen.DetailViewModel>();
                await AppHost.Shut<Messages.ListViewModel>();
            }
        }

        /// <summary>
        /// Opens the CMS contact page from the profile and taps <paramref name="row"/> on it, a call
        /// row as the CMS gives it (a tel: link with a tel: fallback), on a phone (telephony).
        /// </summary>
        private static async Task<Pages.DetailViewModel> TapOnContactPage(Page row)
        {
            await AppHost.ShownDemo();
            await AppHost.Open<Profile.DetailViewModel>();
            var profile = await AppHost.Screen<Profile.DetailViewModel>(p => p.Sections?.OfType<MenuItem>().Any() == true);
            // Single requires exactly one menu row whose parameter is a Contact page; tapping it
            // opens that page.
            var contactRow = profile.Sections.OfType<MenuItem>().Single(r => r.Parameter is Page { PageType: PageType.Contact });
            await AppHost.OnMain(() => profile.C_ItemTapped.Execute(contactRow));
            var contact = await AppHost.Screen<Pages.DetailViewModel>(p => p.CurrentItem?.PageType == PageType.Contact);
            // Giving the row the contact page's Id and LabelId makes it a row of that page when
            // tapped.
            row.PageId = contact.CurrentItem.Id;
            row.LabelId = contact.CurrentItem.LabelId;
            // Adding the telephony feature makes the device count as a phone; LeaveContactPage
            // removes it again.
            PackageManager.SystemFeatures.Add(PackageManager.FeatureTelephony);
            await AppHost.OnMain(() => contact.C_ItemTapped.Execute(row));
            return contact;
        }

        /// <summary>
        /// Undoes TapOnContactPage: removes the telephony feature, restores the saved sign-in flag
        /// and shuts the dialog, the contact page and the profile.
        /// </summary>
        private static async Task LeaveContactPage(bool signedIn)
        {
            PackageManager.SystemFeatures.Remove(PackageManager.FeatureTelephony);
            LoginController.Instance.IsLoggedIn = signedIn;
            await AppHost.Shut<Dialogs.CallViewModel>();
            await AppHost.Shut<Pages.DetailViewModel>();
            await AppHost.Shut<Profile.DetailViewModel>();
        }

        /// <summary>
        /// The link and the fallback differ, so the dialled number shows which path ran.
        /// </summary>
        private static Page CallRow() => new Page
        {
            Id = "test-call",
            PageType = PageType.ContactInfo,
            Title = "Bel ons",
            ContentAction = PageContentAction.Call,
            ContentLink = "tel:0000000000",
            ContentLinkFallback = "tel:0000000001"
        };

        private static Task<string> Dialled(int before)
            => AppHost.WaitFor(() => ActivityHost.ExternalIntents.Skip(before).FirstOrDefault(i => i.Action == Intent.ActionCall)?.DataString);

        [Fact]
        public async Task Calling_from_the_contact_page_asks_a_signed_in_user_and_dials_the_number_with_the_session_token()
        {
            var before = ActivityHost.ExternalIntents.Count;
            var signedIn = LoginController.Instance.IsLoggedIn;
            try
            {
                // The user unlocked the app with the PIN (the demo itself never signs in).
                LoginController.Instance.IsLoggedIn = true;
                await TapOnContactPage(CallRow());
                var ask = await AppHost.Screen<Dialogs.CallViewModel>();
                // A signed-in user is asked first: the dialog holds the fallback, and nothing has
                // been dialled yet.
                Assert.Equal("tel:0000000001", ask.CallHelper.Fallback);
                Assert.Empty(ActivityHost.ExternalIntents.Skip(before));

                await AppHost.OnMain(() => ask.C_Call.Execute(null));

                // After confirming, the fallback is dialled with a comma, digits and '#' appended,
                // and the dialog closes.
                Assert.Equal("tel:0000000001,1234567890#", await Dialled(before));
                Assert.Null(await AppHost.WaitFor(() => AppHost.Navigation.GetViewModel<Dialogs.CallViewModel>(), d => d == null));
            }
            finally
            {
                await LeaveContactPage(signedIn);
            }
        }

        [Fact]
        public async Task A_user_who_is_not_signed_in_is_dialled_straight_to_the_number_without_asking()
        {
            var before = ActivityHost.ExternalIntents.Count;
            var signedIn = LoginController.Instance.IsLoggedIn;
            try
            {
                LoginController.Instance.IsLoggedIn = false;
                await TapOnContactPage(CallRow());

                // Not signed in: the main link is dialled at once and no dialog opens.
                Assert.Equal("tel:0000000000", await Dialled(before));
                Assert.Null(AppHost.Navigation.GetViewModel<Dialogs.CallViewModel>());
            }
            finally
            {
                await LeaveContactPage(signedIn);
            }
        }

        private static byte[] Upload(string name)
        {
            var dir = new DirectoryInfo(AppContext.BaseDirectory);
            // Walks up from the test binary's folder to the first folder holding stubs/Cms, so the
            // bytes come from the upload folder the CMS serves.
            while (!Directory.Exists(Path.Combine(dir.FullName, "stubs", "Cms")))
                dir = dir.Parent;
            return System.IO.File.ReadAllBytes(Path.Combine(dir.FullName, "stubs", "Cms", "content", "upload", name));
        }

        [Fact]
        public async Task Cms_image_link_shows_the_image_the_cms_serves_from_its_upload_folder()
        {
            await AppHost.ShownDemo();
            await AppHost.Shut<FileScreen.DetailViewModel>();
            try
            {
                // The link names a file in the upload folder; the screen must show it as an image,
                // with exactly that file's bytes.
                await Link("afbeeldingen/detail?filename=placeholder.png");
                var image = await AppHost.Screen<FileScreen.DetailViewModel>(f => f.CurrentItem != null);

                Assert.Equal(FileType.Image, image.CurrentItem.FileType);
                Assert.Equal(Upload("placeholder.png"), image.CurrentItem.Bytes);
            }
            finally
            {
                await AppHost.Shut<FileScreen.DetailViewModel>();
            }
        }

        [Fact]
        public async Task Cms_image_link_to_a_file_that_is_no_image_shows_the_image_error_instead()
        {
            await AppHost.ShownDemo();
            try
            {
                // A text file behind an image link leads to the error screen with the CMS image
                // error title and leaves no file on a detail screen; running its close command
                // dismisses it.
                await Link("afbeeldingen/detail?filename=README.txt");
                var error = await AppHost.Screen<ErrorViewModel>();

                Assert.Equal("Files_CmsImage_Error_Title", error?.HtmlTitle);
                Assert.Null(AppHost.Navigation.GetViewModel<FileScreen.DetailViewModel>()?.CurrentItem);
                await AppHost.OnMain(() => error.C_CloseCommand.Execute(null));
            }
            finally
            {
                await AppHost.Shut<ErrorViewModel>();
                await AppHost.Shut<FileScreen.DetailViewModel>();
            }
        }

        /// <summary>
        /// A set Secure flag means the window blocks screenshots; the switch must clear it while
        /// screenshots are on.
        /// </summary>
        private static bool Secure(Window window) => (window.Flags & WindowManagerFlags.Secure) != 0;

        [Fact]
        public async Task Screenshots_switch_clears_the_secure_flag_when_on_and_sets_it_again_when_off()
        {
            var main = await AppHost.Demo();
            var app = Mvx.IoCProvider.Resolve<IAppController>();
            var was = app.ScreenshotsEnabled;
            try
            {
                // On and then off checks both directions; each round reopens the settings and
                // waits until no skeleton item is left, so the menu rows are loaded.
                foreach (var on in new[] { true, false })
                {
                    await AppHost.Shut<More.AppSettingsViewModel>();
                    await AppHost.Open<More.AppSettingsViewModel>();
                    var settings = await AppHost.Screen<More.AppSettingsViewModel>(m => m.Items?.OfType<MenuItem>().Any() == true && !m.Items.Any(i => i is ISkeletonItem));
                    await AppHost.OnMain(() => settings.C_ItemTapped.Execute(settings.Items.OfType<MenuItem>().Single(i => i.TargetViewModelType == typeof(More.ScreenshotViewModel))));
                    var screen = await AppHost.Screen<More.ScreenshotViewModel>(s => s.Sections?.OfType<SwitchSectionItem>().Any() == true);
                    var toggle = screen.Sections.OfType<SwitchSectionItem>().Single();

                    // Set on the main thread because the switch changes the screen's window flags.
                    await AppHost.OnMain(() => toggle.Value = on);

                    Assert.Equal(on, app.ScreenshotsEnabled);
                    Assert.Equal(!on, Secure(AppHost.WindowOf(screen)));
                    // The screens below take the setting over when they come back.
                    await AppHost.Shut<More.ScreenshotViewModel>();
                    await AppHost.Shut<More.AppSettingsViewModel>();
                    // Main's window takes the flag over only when it comes back, so it is polled
                    // until it matches.
                    Assert.Equal(!on, await AppHost.WaitFor(() => Secure(AppHost.WindowOf(main)), secure => secure == !on));
                }
            }
            finally
            {
                // Restores the setting the test found, whatever the loop left.
                app.ScreenshotsEnabled = was;
                await AppHost.Shut<More.ScreenshotViewModel>();
                await AppHost.Shut<More.AppSettingsViewModel>();
            }
        }

        [Fact]
        public async Task Zoe_link_opens_the_chatbot_in_the_demo_whose_account_has_it()
        {
            // This demo's account has the chatbot; finally goes back to the usual demo for later
            // tests.
            await AppHost.ShownDebugDemo();
            try
            {
                var args = await Link("zoe");

                Assert.Equal(AppLinkAction.NavigateChatBot, args.Action);
                Assert.NotNull(await AppHost.Screen<Teltarex.WhiteLabel.Core.ViewModels.ChatBot.ChatViewModel>());
            }
            finally
            {
                await AppHost.Shut<Teltarex.WhiteLabel.Core.ViewModels.ChatBot.ChatViewModel>();
                await AppHost.Demo();
            }
        }
    }
}

/*
 * Drives the CMS app-control notice end to end. Each test sets the server's app-control mode with
 * an HTTP PUT, makes the app fetch it through AppCore.FetchAppControl, and then checks what the
 * start flow and the screens do. Every test shares the one running app that AppHost starts. The
 * tests that put up a notice therefore restore mode "none" and the demo's main screen in a finally
 * block, so later tests never start on a notice.
 */
using System.Net.Http;
using MvvmCross;
using Teltarex.WhiteLabel.Core;
using Teltarex.WhiteLabel.Core.BL;
using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Core.Controllers;
using Teltarex.WhiteLabel.Core.ViewModels.Common;

namespace WhiteLabel.Tests
{
    /// <summary>The CMS app-control notice (block, message, forced update) and "what's new".</summary>
    public class AppControlTests
    {
        /// <summary>
        /// Sends a PUT with no body; EnsureSuccessStatusCode throws when the server refuses the
        /// mode, so the test fails before the app fetches a stale notice.
        /// </summary>
        private static async Task Serve(string mode)
        {
            using var cms = new HttpClient();
            (await cms.PutAsync($"https://localhost:44380/_stub/appcontrol/{mode}", null)).EnsureSuccessStatusCode();
            // Fetching right after the switch makes AppCore.AppControl and AppCore.UpdateInfo
            // reflect the new mode before the caller checks them.
            await AppCore.FetchAppControl();
        }

        /// <summary>Back to no notice and the demo's main screen.</summary>
        private static async Task Restore()
        {
            await Serve("none");
            // A notice replaces main on the stack, so main is opened again on the app's main
            // thread; ShownDemo then waits until its view has appeared.
            await AppHost.OnMain(() => LoginController.NavigateToMain(true));
            await AppHost.ShownDemo();
        }

        /// <summary>
        /// Blocked and MandatoryUpdate must give no continue command; only InfoMessage does.
        /// </summary>
        [Theory]
        [InlineData("blocked", AppControlType.Blocked, false)]
        [InlineData("update", AppControlType.MandatoryUpdate, false)]
        [InlineData("message", AppControlType.InfoMessage, true)]
        public async Task Cms_notice_replaces_the_app_and_only_a_message_lets_the_user_continue(string mode, AppControlType type, bool canContinue)
        {
            await AppHost.ShownDemo();
            try
            {
                await Serve(mode);
                // CheckToggleNavigations returns true here because a notice diverts the start;
                // with mode "none" it returns false.
                Assert.True(await LoginController.Instance.CheckToggleNavigations());

                // DisplayHtml is also awaited, so the title check below never runs before the HTML
                // exists.
                var notice = await AppHost.Screen<AppControlViewModel>(n => n.CurrentItem?.Type == type && n.DisplayHtml != null);
                Assert.NotNull(notice);
                // The notice takes the place of the main screen rather than sitting on top of it.
                Assert.Null(AppHost.Navigation.GetViewModel<MainViewModel>());
                Assert.Contains(notice.CurrentItem.TranslatedTitle, notice.DisplayHtml);
                Assert.Equal(canContinue, notice.C_Continue != null);
            }
            finally
            {
                await Restore();
            }
        }

        [Fact]
        public async Task No_notice_keeps_the_start_going()
        {
            await AppHost.ShownDemo();
            await Serve("none");
            // With no notice, the fetch leaves AppControl null, and the start goes on to main.
            Assert.Null(AppCore.AppControl);
            Assert.False(await LoginController.Instance.CheckToggleNavigations());
        }

        [Fact]
        public async Task Whats_new_shows_once_before_main()
        {
            await AppHost.ShownDemo();
            try
            {
                await Serve("whatsnew");
                Assert.NotNull(AppCore.UpdateInfo);
                // Opening main with UpdateInfo set shows "what's new" first.
                await LoginController.NavigateToMain(false);

                var whatsNew = await AppHost.Screen<WhatsNewViewModel>(w => w.C_Continue != null);
                whatsNew.C_Continue.Execute(null);
                await AppHost.Screen<MainViewModel>();

                // Showing it once clears UpdateInfo, and a second fetch of the same "whatsnew"
                // mode leaves it null, so it is never shown twice.
                Assert.Null(AppCore.UpdateInfo);
                await Serve("whatsnew");
                Assert.Null(AppCore.UpdateInfo);
            }
            finally
            {
                await Restore();
            }
        }
    }
}

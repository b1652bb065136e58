/*
 * Checks that the correspondence toggle in the CMS decides whether the letters screen is disabled.
 * The helper flips the toggle over HTTP, re-syncs the app's CMS content and reopens the letters
 * list, and the test asserts it both ways.
 */
using System.Net.Http;
using Teltarex.WhiteLabel.Core;
using Messages = Teltarex.WhiteLabel.Core.ViewModels.Messages;

namespace WhiteLabel.Tests
{
    /// <summary>Content the app syncs from the CMS stand-in that .ci/run starts.</summary>
    public class CmsTests
    {
        private static async Task<Messages.ListViewModel> OpenLettersWithToggle(bool active)
        {
            using var cms = new HttpClient();
            (await cms.PutAsync($"https://localhost:44380/_stub/toggle/correspondentie?active={active.ToString().ToLowerInvariant()}", null)).EnsureSuccessStatusCode();
            await Zaldenia.Core.Modules.GetModule<AppCore>().ReSyncCms();

            // Any open list is closed first so that the navigation below opens it again after the
            // re-sync.
            await AppHost.Navigation.Close<Messages.ListViewModel>();
            await AppHost.Navigation.Navigate<Messages.ListViewModel>();
            // The wait follows the toggle: when active it waits for the disabled flag, and when
            // inactive it waits for at least one group of letters.
            var letters = await AppHost.Screen<Messages.ListViewModel>(l => active ? l.MessagesDisabled : l.GroupedItems?.Any() == true);
            await AppHost.Navigation.Close<Messages.ListViewModel>();
            return letters;
        }

        [Fact]
        public async Task Correspondence_toggle_from_the_cms_switches_letters_off_and_on()
        {
            await AppHost.Demo();

            Assert.True((await OpenLettersWithToggle(true))?.MessagesDisabled);
            var letters = await OpenLettersWithToggle(false);
            Assert.False(letters.MessagesDisabled);
            Assert.NotEmpty(letters.GroupedItems);
        }
    }
}

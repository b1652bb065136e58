/*
 * Selects the self-arrange tab in the demo and calls ViewAppeared by hand, as a shown tab would
 * get it. It then waits until the chat offers at least one button, each with an identifier, next
 * to other messages such as the greeting.
 */
using Teltarex.WhiteLabel.Core.BL.Messages;
using SelfArrange = Teltarex.WhiteLabel.Core.ViewModels.SelfArrange;

namespace WhiteLabel.Tests
{
    public class SelfArrangeTests
    {
        [Fact]
        public async Task Self_arrange_tab_greets_and_offers_the_modules_options_as_buttons()
        {
            var main = await AppHost.Demo();
            var tab = await AppHost.Screen<SelfArrange.DefaultListViewModel>();
            main.SelectedTab = tab;
            tab.ViewAppeared();

            var shown = await AppHost.WaitFor(() => tab.Items.OfType<ButtonMessage>().ToList(), b => b.Count >= 1);

            Assert.Contains(tab.Items, i => i is not ButtonMessage);
            Assert.NotEmpty(shown);
            Assert.All(shown, b => Assert.False(string.IsNullOrEmpty(b.Identifier)));
        }
    }
}

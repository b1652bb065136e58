/*
 * Opens the letters from the More menu in the demo and checks that they come grouped by date:
 * fewer groups than letters means at least one group holds two or more letters.
 */
using Teltarex.WhiteLabel.Core.BL.Contracts;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Messages = Teltarex.WhiteLabel.Core.ViewModels.Messages;
using More = Teltarex.WhiteLabel.Core.ViewModels.More;

namespace WhiteLabel.Tests
{
    public class MoreTests
    {
        [Fact]
        public async Task More_menu_opens_the_letters_grouped_by_date()
        {
            await AppHost.Demo();
            // Waiting until no skeleton item remains means the menu rows are loaded before one is
            // picked.
            var more = await AppHost.Screen<More.MoreViewModel>(m => m.Items?.Any() == true && !m.Items.Any(i => i is ISkeletonItem));
            var letters = more.Items.OfType<MenuItem>().Single(i => i.TargetViewModelType == typeof(Messages.ListViewModel));

            await AppHost.Navigation.Close<Messages.ListViewModel>();
            more.C_ItemTapped.Execute(letters);

            var list = await AppHost.Screen<Messages.ListViewModel>(l => l.GroupedItems?.Any() == true);
            Assert.NotNull(list);
            // For example, 3 groups holding 5 letters pass, while 5 groups of one letter each
            // fail.
            Assert.True(list.GroupedItems.Count() < list.GroupedItems.Sum(g => g.Count()));
        }
    }
}

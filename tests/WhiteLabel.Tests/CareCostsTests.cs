/*
 * Checks that the demo's care costs tab groups its cost lines under titled date headers, with at
 * least three lines in all.
 */
using Teltarex.WhiteLabel.Core.BL.Contracts;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Costs = Teltarex.WhiteLabel.Core.ViewModels.Costs;

namespace WhiteLabel.Tests
{
    public class CareCostsTests
    {
        [Fact]
        public async Task Care_costs_tab_lists_the_demo_lines_by_date()
        {
            await AppHost.Demo();
            // Skeleton items are placeholders shown while loading; the check waits until none
            // remain.
            var costs = await AppHost.Screen<Costs.OverviewViewModel>(c => c.Items?.Any() == true && !c.Items.Any(i => i is ISkeletonItem));

            var days = costs.Items.OfType<DateListItem>().ToList();
            Assert.NotEmpty(days);
            Assert.All(days, day => Assert.False(string.IsNullOrEmpty(day.Title)));
            Assert.True(days.Sum(day => day.ListItems.Count) >= 3);
        }
    }
}

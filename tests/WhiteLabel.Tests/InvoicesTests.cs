/*
 * Opens the demo app's More menu, follows its first item that has a command into the financial
 * overview, and checks that the open-invoices tab lists no Invoice, leaves C_IdealPayment null,
 * and that the paid tab also opens.
 */
using Teltarex.WhiteLabel.Core;
using Teltarex.WhiteLabel.Core.BL.Api.Invoices;
using Teltarex.WhiteLabel.Core.BL.Contracts;
using Zaldenia.Core.BL.List;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Financial = Teltarex.WhiteLabel.Core.ViewModels.Financial;
using More = Teltarex.WhiteLabel.Core.ViewModels.More;

namespace WhiteLabel.Tests
{
    public class InvoicesTests
    {
        [Fact]
        public async Task More_menu_opens_the_invoices_and_the_preview_demo_has_none_open()
        {
            await AppHost.Demo();
            // Waits until the items are loaded and none is an ISkeletonItem, so the tap below
            // lands on a real menu item and not a placeholder.
            var more = await AppHost.Screen<More.MoreViewModel>(m => m.Items?.Any() == true && !m.Items.Any(i => i is ISkeletonItem));
            await AppHost.OnMain(() => more.C_ItemTapped.Execute(more.Items.OfType<MenuItem>().First(i => i.Command != null)));

            var overview = await AppHost.Screen<Financial.OverviewViewModel>();
            await AppHost.OnMain(overview.ViewAppeared);
            // Waits until the open tab's NewItems holds an HtmlListItem, the message it shows in
            // place of invoices.
            var open = await AppHost.Screen<Financial.NotPaidListViewModel>(l => l.NewItems?.OfType<HtmlListItem>().Any() == true);
            var paid = await AppHost.Screen<Financial.PaidListViewModel>();

            // The one-time demo ("preview") shows no invoices: the open tab says so and offers no payment.
            Assert.NotNull(open);
            Assert.Empty(open.Items.OfType<Invoice>());
            Assert.Null(open.C_IdealPayment);
            Assert.NotNull(paid);
            await AppHost.Shut<Financial.OverviewViewModel>();
        }
    }
}

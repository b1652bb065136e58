/*
 * Drives the invoices of the debug demo. OpenInvoices taps the first More row that has a command
 * and waits for the open tab's invoices, and LeaveAppTo confirms the leave-app prompt and waits
 * for the launcher to have opened the given address. Leave shuts the dialog, the payment options,
 * the detail and the overview. Each test calls Leave in finally, so a failed assertion still
 * closes the screens before the next test.
 */
using Microsoft.Maui.ApplicationModel;
using Teltarex.WhiteLabel.Core;
using Teltarex.WhiteLabel.Core.BL;
using Teltarex.WhiteLabel.Core.BL.Api.Invoices;
using Teltarex.WhiteLabel.Core.BL.Contracts;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.BL.Sections;
using Teltarex.WhiteLabel.Core.Controllers;
using Teltarex.WhiteLabel.Core.ViewModels.Common;
using Zaldenia.Core.ViewModels;
using Financial = Teltarex.WhiteLabel.Core.ViewModels.Financial;
using More = Teltarex.WhiteLabel.Core.ViewModels.More;

namespace WhiteLabel.Tests
{
    /// <summary>
    /// Invoices in the persistent demo, which has open and paid ones: list and detail, paying with
    /// iDEAL, the payment's return link and the other ways to pay.
    /// </summary>
    public class FinancialTests
    {
        /// <summary>Closes the invoice screens.</summary>
        private static async Task Leave()
        {
            // The order runs from the dialog down to the overview, the reverse of the order in
            // which a test opens them.
            await AppHost.Shut<DialogViewModel>();
            await AppHost.Shut<Financial.PaymentOptionsViewModel>();
            await AppHost.Shut<Financial.DetailViewModel>();
            await AppHost.Shut<Financial.OverviewViewModel>();
        }

        /// <summary>Taps the invoices row of the More menu and waits for the open tab's invoices.</summary>
        private static async Task<Financial.NotPaidListViewModel> OpenInvoices()
        {
            await AppHost.ShownDebugDemo();
            var more = await AppHost.Screen<More.MoreViewModel>(m => m.Items?.Any() == true && !m.Items.Any(i => i is ISkeletonItem));
            // The invoices row is picked as the first menu row with a command, not by its target
            // type.
            await AppHost.OnMain(() => more.C_ItemTapped.Execute(more.Items.OfType<MenuItem>().First(i => i.Command != null)));
            await AppHost.Screen<Financial.OverviewViewModel>();
            // Waits until the open tab lists invoices, which Invoices reports only once the
            // skeleton rows are gone.
            return await AppHost.Screen<Financial.NotPaidListViewModel>(l => Invoices(l).Any());
        }

        /// <summary>The invoices a tab shows, once its skeleton rows are gone.</summary>
        private static IEnumerable<Invoice> Invoices(Financial.Common.BaseListViewModel tab)
            => tab.NewItems?.Any(i => i is ISkeletonItem) == false ? tab.NewItems.OfType<Invoice>() : [];

        /// <summary>Taps the leave-app prompt's continue and waits until the browser got <paramref name="url"/>.</summary>
        private static async Task<bool> LeaveAppTo(string url)
        {
            var leave = await AppHost.Screen<DialogViewModel>();
            // The prompt's last command is taken as continue.
            await AppHost.OnMain(() => leave.Commands.Last().Execute(null));
            // Opened URIs are compared by OriginalString, so the address must match exactly as
            // passed.
            return await AppHost.WaitFor(() => Launcher.OpenedUris.Any(u => u.OriginalString == url), opened => opened);
        }

        [Fact]
        public async Task Invoices_show_open_and_paid_and_an_open_one_its_lines_and_other_payment_options()
        {
            try
            {
                var open = await OpenInvoices();
                var paid = await AppHost.Screen<Financial.PaidListViewModel>(l => Invoices(l).Any());

                // The demo has three open invoices, all with status Open, and at least one paid
                // invoice, none of them open.
                Assert.Equal(3, Invoices(open).Count());
                Assert.All(Invoices(open), i => Assert.Equal(InvoiceStatus.Open, i.Status));
                Assert.NotEmpty(Invoices(paid));
                Assert.DoesNotContain(Invoices(paid), i => i.Status == InvoiceStatus.Open);

                // The partly paid premium: its lines under a header per insured person, and what is still open.
                var premium = Invoices(open).Single(i => i.Category == InvoiceCategory.Premium);
                await AppHost.OnMain(() => open.C_ItemTapped.Execute(premium));
                var detail = await AppHost.Screen<Financial.DetailViewModel>(d => d.Items?.OfType<InvoiceLine>().Any() == true);
                Assert.Equal(premium.Title, detail.Title);
                Assert.Contains(detail.Items.OfType<HeaderListItem>(), h => h.Title == "M. de Vries-Jansen");
                var total = detail.Items.OfType<FinancialTotalHelper>().Single();
                // The total equals the amount still open, not the full invoice amount.
                Assert.Equal(premium.AmountOpen, total.Amount);
                var line = detail.Items.OfType<InvoiceLine>().First();
                // A line renders as title, subtitle and amount joined by newlines, and the test
                // waits until that text is on screen.
                var row = $"{line.Title}\n{line.Subtitle}\n{line.Amount}";
                var texts = await AppHost.WaitFor(AppHost.ScreenTexts, t => t.Contains(row));
                Assert.Contains(row, texts);
                Assert.Contains($"{total.Title}\n{total.Amount}", texts);

                await AppHost.OnMain(() => total.C_OpenPaymentOptions.Execute(null));
                var options = await AppHost.Screen<Financial.PaymentOptionsViewModel>(o => o.Sections?.Any() == true);
                // The options screen has exactly one text button, and it leads out of the app.
                await AppHost.OnMain(() => options.Sections.OfType<TextButtonSectionItem>().Single().Command.Execute(null));
                Assert.True(await LeaveAppTo("https://localhost/portal"));
            }
            finally
            {
                await Leave();
            }
        }

        [Fact]
        public async Task Paying_the_open_invoices_asks_to_leave_the_app_for_the_ideal_page()
        {
            try
            {
                var open = await OpenInvoices();
                Assert.NotNull(open.C_IdealPayment);

                await AppHost.OnMain(() => open.C_IdealPayment.Execute(null));

                Assert.True(await LeaveAppTo("https://transaction.acceptemail.com/Return.aspx?dhash=a609d204084b4b6e8b381e05705dfc01#"));
            }
            finally
            {
                await Leave();
            }
        }

        [Theory]
        [InlineData("betalingafronden/gelukt/?bkId=B-9001187", "De betaling is gelukt.", NoticeType.Success)]
        [InlineData("betalingafronden/mislukt/?bkId=B-9001187", "De betaling is mislukt.", NoticeType.Error)]
        public async Task Payment_return_link_opens_the_invoices_with_the_payment_result(string path, string message, NoticeType type)
        {
            try
            {
                await AppHost.ShownDebugDemo();

                Task<AppUrlEventArgs> link = null;
                // The link is handled on the main thread, and its task is captured inside OnMain
                // and awaited afterwards for the parsed action.
                await AppHost.OnMain(() => link = AppUrlController.Instance.OnRequestReceived(Teltarex.WhiteLabel.Core.Common.Constants.APP_LINK_DOMAIN_WLA + path, true));
                Assert.Equal(AppLinkAction.InvoicePaid, (await link).Action);

                // The payment result appears as a toast on the overview, and each case checks its
                // own text and notice type.
                var overview = await AppHost.Screen<Financial.OverviewViewModel>(o => o.Toast != null);
                Assert.NotNull(overview?.Toast);
                Assert.Equal(message, overview.Toast.Title);
                Assert.Equal(type, overview.Toast.NoticeType);
            }
            finally
            {
                await Leave();
            }
        }
    }
}

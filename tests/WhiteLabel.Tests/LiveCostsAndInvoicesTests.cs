using System.Net.Http;
using Microsoft.Maui.ApplicationModel;
using Teltarex.WhiteLabel.Core;
using Teltarex.WhiteLabel.Core.BL.Api.Invoices;
using Zaldenia.Core.ViewModels;
using Costs = Teltarex.WhiteLabel.Core.ViewModels.Costs;
using Financial = Teltarex.WhiteLabel.Core.ViewModels.Financial;

namespace WhiteLabel.Tests
{
    /// <summary>
    /// Live mode: the signed-in stand-in user's care costs and invoices, read from the gateway stand-in's
    /// data (stubs/Gateway/data/carecosts.json, invoices.json), and paying through its bank page.
    /// </summary>
    public class LiveCostsAndInvoicesTests
    {
        /// <summary>The screen in front as the host prints it.</summary>
        private static string Screen() => Android.App.ActivityHost.DumpScreen();

        [Fact]
        public async Task Care_costs_tab_shows_the_users_claims_and_a_claim_with_her_own_risk_used()
        {
            try
            {
                await AppHost.SignIn();
                await AppHost.TapText("CareCostsOverviewFragment");

                // A. Bakker's hospital claim of 2026; her own risk used that year is 46,50 + 50,00 of her claims.
                await AppHost.TapText("Dermatologie");
                Assert.Contains("\"€ 96,50\"", await AppHost.WaitFor(Screen, s => s.Contains("\"€ 96,50\"")));
                // Each row's value beside its label, and the claim's descriptions (data/carecosts.json).
                var texts = await AppHost.WaitFor(AppHost.ScreenTexts, t => t.Contains("Behandelaar\nDr. L. Visser"));
                Assert.Contains("CareCost_SubmittedBy\nZorgverlener\nCareCost_ReceivedDate\n12 oktober 2026\nCareCost_CareGiver\nZiekenhuis Rivierenland", texts);
                Assert.Contains("Specialisme\nDermatologie\nBehandelaar\nDr. L. Visser", texts);
            }
            finally
            {
                await AppHost.Shut<Costs.DetailViewModel>();
            }
        }

        /// <summary>
        /// Taps pay on the open invoices and continue on the leave-app prompt: the browser stand-in loads the
        /// bank's page, whose redirect to the payment-return link brings <paramref name="result"/> back.
        /// </summary>
        private static async Task<Uri> Pay(string result)
        {
            var open = await AppHost.Screen<Financial.NotPaidListViewModel>(l => l.C_IdealPayment != null);
            await AppHost.TapText(open.T_Pay);
            await AppHost.TapText((await AppHost.Screen<DialogViewModel>()).Commands.Last().Text);
            Assert.Equal(result, (await AppHost.Screen<Financial.OverviewViewModel>(o => o.Toast?.Title == result)).Toast?.Title);
            return Launcher.OpenedUris.Last();
        }

        [Fact]
        public async Task An_invoice_shows_its_rows_and_lines_and_paying_is_refused_by_the_bank_until_the_test_sets_it_paid_and_then_the_invoices_show_paid()
        {
            Uri bank = null;
            using var gateway = new HttpClient();
            try
            {
                await AppHost.SignIn();
                await AppHost.TapText("MoreListFragment");
                await AppHost.TapText("More_More_Financial");

                // December's premium in data/invoices.json: its rows, each insured person's lines with their amounts, then what is open.
                await AppHost.TapText("Premie december 2026");
                var texts = await AppHost.WaitFor(AppHost.ScreenTexts, t => t.Contains("Financial_Total_NotPaid\n€ 171,30"));
                Assert.Contains("Financial_Detail_InvoiceDate\n20 november 2026\nFinancial_Detail_PremiumForPeriod\n1 december 2026 t/m 31 december 2026\nFinancial_Detail_InvoiceCode\nP-26-12", texts);
                Assert.Contains("A. Bakker\nZorg Restitutie\nBasisverzekering\n€ 152,10\nAanvullend Basis\nAanvullende verzekering\n€ 19,20", texts);
                Assert.Contains("Basisverzekering (kind)\n€ 0,00\nFinancial_Total_NotPaid\n€ 171,30", texts);
                await AppHost.Shut<Financial.DetailViewModel>();

                bank = await Pay("De betaling is mislukt.");
                (await gateway.PutAsync(new Uri(bank, "/_stub/bank/next-paid"), null)).EnsureSuccessStatusCode();
                await Pay("De betaling is gelukt.");

                // A. Bakker's open premium of December (data/invoices.json) is now among the paid ones.
                bool PremiumPaid(Invoice i) => i.Title == "Premie december 2026" && i.Status == InvoiceStatus.Paid;
                var paid = await AppHost.Screen<Financial.PaidListViewModel>(l => l.NewItems?.OfType<Invoice>().Any(PremiumPaid) == true);
                Assert.Contains(paid.NewItems.OfType<Invoice>(), PremiumPaid);
            }
            finally
            {
                await AppHost.Shut<Financial.OverviewViewModel>();
                if (bank != null)
                    (await gateway.PutAsync(new Uri(bank, "/_stub/invoices/reset"), null)).EnsureSuccessStatusCode();
            }
        }
    }
}

using Conditions = Teltarex.WhiteLabel.Core.ViewModels.Insurance.Conditions;

namespace WhiteLabel.Tests
{
    /// <summary>The insurance tab of the stand-in user signed in through the gateway stand-in (its records: data/insurance.json).</summary>
    public class LiveInsuranceTests
    {
        /// <summary>The insurance types whose reimbursement a condition's detail shows, opened from the reimbursements tab.</summary>
        private static async Task<int[]> Covered(string condition)
        {
            await AppHost.TapText(condition);
            var detail = await AppHost.Screen<Conditions.DetailViewModel>(d => d.Title == condition);
            await AppHost.Shut<Conditions.DetailViewModel>();
            return detail.Items?.Select(c => (int)c.Type).ToArray() ?? [];
        }

        [Fact]
        public async Task Reimbursements_show_what_the_stand_in_users_insurance_covers_this_year()
        {
            await AppHost.SignIn();
            await AppHost.TapText("InsuranceOverviewFragment");
            await AppHost.TapText("ConditionTabFragment");

            // This year she holds the base and the supplementary insurance (types 2 and 3), not the dental one (4).
            Assert.Equal(new[] { 2, 3 }, await Covered("Fysiotherapie"));
            Assert.Empty(await Covered("Tandarts"));
        }
    }
}

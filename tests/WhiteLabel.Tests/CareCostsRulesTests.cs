/*
 * Checks the rules of CareCostsFilter in two ways. The first two tests build a filter by hand,
 * with no app involved. The third runs the demo's costs screen through its filter to a year the
 * insured may not view in full. ThisYear dates its two lines from the current date, so the Week
 * and ThisYear periods are judged against today.
 */
using Teltarex.WhiteLabel.Core;
using Teltarex.WhiteLabel.Core.BL;
using Teltarex.WhiteLabel.Core.BL.Api.Costs;
using Teltarex.WhiteLabel.Core.BL.Contracts;
using Teltarex.WhiteLabel.Core.Commands;
using Costs = Teltarex.WhiteLabel.Core.ViewModels.Costs;

namespace WhiteLabel.Tests
{
    /// <summary>The rules the care costs list and its filter rest on.</summary>
    public class CareCostsRulesTests
    {
        /// <summary>This year's costs: one today (a physio), one eight days ago, so outside this week, with own risk (a pharmacy).</summary>
        private static CareCostsFilter ThisYear()
        {
            // The date has its time part removed, so the "today" line falls exactly on the period
            // boundaries that the filter compares.
            var today = DateTime.Now.Date;
            return new CareCostsFilter
            {
                CareCosts = new Teltarex.WhiteLabel.Core.BL.Api.Costs.CareCosts
                {
                    Year = today.Year,
                    Lines =
                    [
                        new CareCostLine { Key = "today", Date = today, CareType = "Fysiotherapie" },
                        new CareCostLine { Key = "earlier", Date = today.AddDays(-8), CareType = "Apotheek", ContainsOwnRisk = true },
                    ],
                },
            };
        }

        /// <summary>
        /// Worked cases: Week keeps only "today", because "earlier" is eight days back. ThisYear
        /// with "Apotheek" keeps only "earlier". Own risk alone keeps "earlier", the one line with
        /// ContainsOwnRisk. "Tandarts" matches no line. Week with "Apotheek" finds its only line
        /// outside the week, so the result is empty. "__all__" selects every care type.
        /// </summary>
        [Theory]
        [InlineData(PeriodFilterType.Week, "__all__", false, "today")]
        [InlineData(PeriodFilterType.ThisYear, "__all__", false, "today,earlier")]
        [InlineData(PeriodFilterType.ThisYear, "Apotheek", false, "earlier")]
        [InlineData(PeriodFilterType.ThisYear, "__all__", true, "earlier")]
        [InlineData(PeriodFilterType.ThisYear, "Tandarts", false, "")]
        [InlineData(PeriodFilterType.Week, "Apotheek", false, "")]
        public void Filter_keeps_the_lines_of_the_period_care_type_and_own_risk(PeriodFilterType period, string careType, bool onlyOwnRisk, string expected)
        {
            var filter = ThisYear();
            filter.SelectedPeriod = period;
            filter.SelectedCareType = careType;
            filter.OnlyContainsOwnRisk = onlyOwnRisk;

            // The keys are joined in GetLines order, so an empty result compares as "".
            Assert.Equal(expected, string.Join(",", filter.GetLines().Select(l => l.Key)));
        }

        [Fact]
        public void Only_this_years_unfiltered_view_is_the_default_and_clearing_restores_it()
        {
            var filter = ThisYear();
            Assert.True(filter.IsDefault);

            // Any year but the current one makes the filter non-default.
            filter.ResetYear(DateTime.Now.Year - 1);
            Assert.False(filter.IsDefault);
            Assert.False(filter.IsCurrentYear);
            var copy = filter.Copy();
            // Copy must compare equal to the filter it was made from.
            Assert.True(copy.Equals(filter));

            filter.Reset();
            Assert.True(filter.IsDefault);
            // After Reset the copy still holds last year, so it no longer equals the filter; the
            // copy does not follow later changes.
            Assert.False(copy.Equals(filter));
            // This year's costs stay at hand for the period chips while another year is shown.
            Assert.Equal(2, filter.GetAllLinesCurrentYear().Count());
        }

        [Fact]
        public async Task A_year_the_insured_may_not_see_in_full_says_so_instead_of_listing_nothing()
        {
            await AppHost.Demo();
            // Waits until the skeleton placeholders are replaced by real items and the filter can
            // be opened; tapping earlier would filter nothing.
            var costs = await AppHost.Screen<Costs.OverviewViewModel>(c => c.Items?.Any() == true && !c.Items.Any(i => i is ISkeletonItem) && c.C_Filter?.CanExecute(null) == true);

            await AppHost.OnMain(() => costs.C_Filter.Execute(null));
            // The apply command must have finished loading before a year is picked.
            var filter = await AppHost.Screen<Costs.FilterViewModel>(f => f.PeriodFilterCommands != null && f.C_ApplyFilter?.IsLoading == false);
            // The demo's 2024 costs come with MagAllesInzien = false.
            await AppHost.OnMain(() => filter.YearFilterCommands.Cast<YearFilterCommand>().Single(y => y.Value == 2024).Execute(null));
            // Apply only after the 2024 costs have loaded into the filter; otherwise the list
            // would be filtered on the old year.
            await AppHost.WaitFor(() => filter.CurrentItem.CareCosts?.Year == 2024 && !filter.C_ApplyFilter.IsLoading, done => done);
            await AppHost.OnMain(() => filter.C_ApplyFilter.Execute(null));
            await AppHost.WaitFor(() => AppHost.Navigation.GetViewModel<Costs.FilterViewModel>(), f => f == null);
            // With no condition, WaitFor returns once C_ClearFilter is non-null, which shows that
            // a non-default filter is applied.
            await AppHost.WaitFor(() => costs.C_ClearFilter);
            try
            {
                Assert.False(costs.Filter.CareCosts.MayViewAll);
                // With MayViewAll false, the empty list shows the "may not view all" title and
                // body instead of the plain no-data text.
                Assert.Equal(costs.T_MayNotViewAll_Title, costs.DisplayNoDataTitle);
                Assert.Equal(costs.T_MayNotViewAll, costs.DisplayNoDataBody);
            }
            finally
            {
                // Clearing the filter and waiting for the current year's costs leaves the list in
                // its default state for later tests.
                await AppHost.OnMain(() => costs.C_ClearFilter.Execute(null));
                await AppHost.WaitFor(() => costs.Filter.CareCosts?.Year, y => y == DateTime.Now.Year);
            }
        }
    }
}

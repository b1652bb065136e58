/*
 * Covers the insurance tab and the care-costs screens against demo data. Each test opens a screen
 * through AppHost, waits for its view model to reach a loaded state, and checks the list items,
 * titles and commands it exposes. The selected insured person is shared state in
 * InsuranceRelationHolder, with a separate CheckRelationHolder for the check. Tests that switch
 * the selected person switch back in finally, and tests that set DemoModusActive to Debug return
 * to the preview with AppHost.Demo. The later tests check own-risk states per insured, condition
 * search edge cases and the insurance check's chat and branches; StartCheck and CloseCheck open
 * and close the check screens in order.
 */
using Teltarex.WhiteLabel.Core;
using Teltarex.WhiteLabel.Core.BL;
using Teltarex.WhiteLabel.Core.BL.Api;
using Teltarex.WhiteLabel.Core.BL.Api.Costs;
using Teltarex.WhiteLabel.Core.BL.Contracts;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.BL.Helpers.Costs;
using Teltarex.WhiteLabel.Core.BL.Messages;
using Teltarex.WhiteLabel.Core.Commands;
using Teltarex.WhiteLabel.Core.Controllers;
using Teltarex.WhiteLabel.Core.Holders;
using Zaldenia.Core.BL.Contracts;
using Zaldenia.Core.BL.List;
using Costs = Teltarex.WhiteLabel.Core.ViewModels.Costs;
using Dialogs = Teltarex.WhiteLabel.Core.ViewModels.Dialogs;
using Ins = Teltarex.WhiteLabel.Core.ViewModels.Insurance;

namespace WhiteLabel.Tests
{
    /// <summary>The insurance tab (policy, own risk, reimbursements, care card, check) and care costs filter/detail.</summary>
    public class InsuranceTests
    {
        /// <summary>
        /// A list counts as loaded when it is non-null, has at least one item, and none of its
        /// items implements ISkeletonItem. A null or empty list is never loaded, so a screen
        /// without data never satisfies a wait built on this.
        /// </summary>
        private static bool Loaded<T>(IEnumerable<T> items) => items?.Any() == true && !items.Any(i => i is ISkeletonItem);

        /// <summary>Selects the insurance tab and then its inner tab <typeparamref name="TTab"/>, as the tab hosts do.</summary>
        private static async Task<TTab> OpenInsuranceTab<TTab>() where TTab : Ins.Common.BaseSubTabWrapperViewModel
        {
            // AppHost.Demo returns the main view model, whose SelectedTab is then set to the
            // insurance overview.
            var main = await AppHost.Demo();
            var insurance = await AppHost.Screen<Ins.OverviewViewModel>();
            await AppHost.OnMain(() => main.SelectedTab = insurance);
            // The overview gets ViewAppeared before the inner tab is looked up. The inner tab is
            // then selected and given its own ViewAppeared, all on the main thread.
            await AppHost.OnMain(() => insurance.ViewAppeared());
            var tab = await AppHost.Screen<TTab>();
            await AppHost.OnMain(() => insurance.SelectedTab = tab);
            await AppHost.OnMain(() => tab.ViewAppeared());
            return tab;
        }

        /// <summary>
        /// Resolves the selected-person holder from the IoC container on every call instead of
        /// keeping a reference.
        /// </summary>
        private static InsuranceRelationHolder Holder() => MvvmCross.Mvx.IoCProvider.Resolve<InsuranceRelationHolder>();

        [Fact]
        public async Task Policy_tab_shows_this_years_lines_the_family_and_the_care_card_link()
        {
            await OpenInsuranceTab<Ins.PolicyTabViewModel>();
            var year = await AppHost.Screen<Ins.Policies.FirstYearDetailViewModel>(y => Loaded(y.Items));
            // The first and second year screens load separately; only the second must report
            // IsNextYear.
            var next = await AppHost.Screen<Ins.Policies.SecondYearDetailViewModel>(y => Loaded(y.Items));
            Assert.True(next.IsNextYear && !year.IsNextYear);

            Assert.True(year.CurrentItem.IsCurrentUser);
            // The current year's demo data is expected to yield four CarePolicyLine items.
            Assert.Equal(4, year.Items.OfType<CarePolicyLine>().Count());
            // Section order matters here. The first DefaultListSection is the insured persons,
            // holding more than one insured and a single total. The second is the care card
            // section.
            var sections = year.Items.OfType<DefaultListSection>().ToList();
            Assert.Equal(year.T_InsuredPersons, sections[0].Title);
            Assert.True(sections[0].ListItems.OfType<PolicyInsuredWrapper>().Count() > 1);
            Assert.Single(sections[0].ListItems.OfType<CarePolicyTotalHelper>());
            Assert.Equal(year.T_CareCard, sections[1].Title);
        }

        [Fact]
        public async Task Own_risk_tab_shows_the_used_part_of_this_years_own_risk()
        {
            await OpenInsuranceTab<Ins.OwnRiskTabViewModel>();
            var year = await AppHost.Screen<Ins.OwnRisk.FirstYearDetailViewModel>(y => Loaded(y.Items));

            // The first item must be the header. Assert.IsType returns it typed, so its Value can
            // be compared.
            var header = Assert.IsType<OwnRiskHeaderListItem>(year.Items[0]);
            var info = Assert.Single(year.Items.OfType<OwnRiskInfo>());
            Assert.Equal(info.DisplayTotal, header.Value);
            // The used amount lies strictly between zero and the total. Used plus unused must
            // equal the total to 2 decimal places, the precision argument of xUnit's Assert.Equal.
            // Example: a total of 385 with 100 used needs an unused of 285.
            Assert.True(info.Used > 0 && info.Used < info.Total);
            Assert.Equal(info.Total, info.Used + info.Unused, 2);
            Assert.NotNull(year.C_OpenInfo);
        }

        [Fact]
        public async Task Reimbursements_list_the_top_five_and_the_search_finds_a_condition()
        {
            await OpenInsuranceTab<Ins.ConditionTabViewModel>();
            var list = await AppHost.Screen<Ins.Conditions.FirstYearListViewModel>(l => Loaded(l.Items) && l.C_Search != null);
            // The first section holds at most five conditions.
            Assert.True(list.Items.OfType<DefaultListSection>().First().ListItems.Count <= 5);
            Assert.NotEmpty(list.Items.OfType<ConditionHeader>());

            // Any search screen left open is closed first, so the Screen call below finds the one
            // opened by C_Search.
            await AppHost.Navigation.Close<Ins.Conditions.SearchListViewModel>();
            await AppHost.OnMain(() => list.C_Search.Execute(null));
            // The search is ready once its search keys have loaded and it is no longer loading.
            // After the term is sent, a second Screen call waits for results.
            var search = await AppHost.Screen<Ins.Conditions.SearchListViewModel>(s => s.LoadedSearchKeys && !s.IsLoading);
            await AppHost.OnMain(() => search.C_Search.Execute("bril"));
            search = await AppHost.Screen<Ins.Conditions.SearchListViewModel>(s => s.Items?.OfType<ConditionWrapper>().Any() == true);

            // Exactly one condition must match the term, and its title is asserted exactly.
            var found = Assert.Single(search.Items.OfType<ConditionWrapper>());
            Assert.Equal("Brillen en contactlenzen", found.ConditionSearchKey.Title);
            Assert.False(search.ShowNoData);
            await AppHost.Navigation.Close<Ins.Conditions.SearchListViewModel>();
        }

        [Fact]
        public async Task Care_card_opens_from_the_policy_and_shows_both_sides_of_the_pdf()
        {
            await OpenInsuranceTab<Ins.PolicyTabViewModel>();
            var year = await AppHost.Screen<Ins.Policies.FirstYearDetailViewModel>(y => Loaded(y.Items));
            // Single fails unless the policy sections contain exactly one MenuItem, which is the
            // care card link tapped below.
            var link = year.Items.OfType<DefaultListSection>().SelectMany(s => s.ListItems).OfType<MenuItem>().Single();

            // The preview demo shows what the app shows there: the demo notice instead of a card.
            await AppHost.Navigation.Close<Ins.CareCard.ListViewModel>();
            await AppHost.OnMain(() => year.C_ItemTapped.Execute(link));
            var cards = await AppHost.Screen<Ins.CareCard.ListViewModel>(c => c.HasError);
            // In the preview demo the list ends in HasError, and the error html must contain the
            // demo error title.
            Assert.Contains(cards.T_DemoError_Title, cards.Error.Html);
            await AppHost.Navigation.Close<Ins.CareCard.ListViewModel>();

            // The persistent demo (environment chooser) shows the card from the demo PDF.
            var login = LoginController.Instance;
            // DemoModusActive is set on the LoginController singleton directly; the finally block
            // undoes this through AppHost.Demo.
            login.DemoModusActive = DemoMode.Debug;
            try
            {
                await AppHost.OnMain(() => year.C_ItemTapped.Execute(link));
                cards = await AppHost.Screen<Ins.CareCard.ListViewModel>(c => Loaded(c.Items));
                var sides = cards.Items.OfType<CareCardListItem>().ToList();
                // Exactly two sides are expected, front before back.
                Assert.Equal(new[] { CareCardSide.Front, CareCardSide.Back }, sides.Select(s => s.Side));
                Assert.Equal(year.CurrentItem.Relationnumber, cards.CurrentItem.Relationnumber);
                // Each side's bytes must begin with the four ASCII characters %PDF, the header
                // every PDF file starts with.
                Assert.All(sides, s => Assert.Equal("%PDF", System.Text.Encoding.ASCII.GetString(s.Bytes, 0, 4)));

                // Tapping the back side, at index 1, opens a detail whose subtitle names the back
                // side.
                await AppHost.OnMain(() => cards.C_ItemTapped.Execute(sides[1]));
                var detail = await AppHost.Screen<Ins.CareCard.DetailViewModel>(d => !string.IsNullOrEmpty(d.DisplayHtml));
                Assert.Equal(detail.T_CardSide_Back, detail.SubTitle);
            }
            finally
            {
                // The detail is closed before the list it was opened from.
                await AppHost.Navigation.Close<Ins.CareCard.DetailViewModel>();
                await AppHost.Navigation.Close<Ins.CareCard.ListViewModel>();
                // Back to the preview as a start does: no data of the persistent demo stays cached.
                await AppHost.Demo();
            }
        }

        [Fact]
        public async Task Switching_the_insured_person_shows_the_partners_policy()
        {
            await OpenInsuranceTab<Ins.PolicyTabViewModel>();
            // The overview counts as ready once C_SwitchRelation can execute.
            var insurance = await AppHost.Screen<Ins.OverviewViewModel>(o => o.C_SwitchRelation?.CanExecute(null) == true);
            var year = await AppHost.Screen<Ins.Policies.FirstYearDetailViewModel>(y => Loaded(y.Items));
            var me = year.CurrentItem;

            await AppHost.OnMain(() => insurance.C_SwitchRelation.Execute(null));
            // The dialog must list more than one relation, so that a person other than the current
            // one can be picked.
            var dialog = await AppHost.Screen<Dialogs.SwitchRelationViewModel>(d => d.Items?.Count > 1);
            var other = dialog.Items.First(r => r.Relationnumber != me.Relationnumber);
            await AppHost.OnMain(() => dialog.C_ItemTapped.Execute(other));
            // The try starts right after the switch, so the finally always switches back to the
            // original relation number, even when a later step fails.
            try
            {
                await AppHost.WaitFor(() => AppHost.Navigation.GetViewModel<Dialogs.SwitchRelationViewModel>(), d => d == null);
                // The policy screen is looked up again until its CurrentItem carries the chosen
                // relation number.
                year = await AppHost.Screen<Ins.Policies.FirstYearDetailViewModel>(y => y.CurrentItem?.Relationnumber == other.Relationnumber);
                Assert.Equal(other.Relationnumber, Holder().SelectedRelation?.Relationnumber);
                Assert.False(year.CurrentItem.IsCurrentUser);
                // Only the logged-in user sees the family section.
                Assert.DoesNotContain(year.Items.OfType<DefaultListSection>(), s => s.Title == year.T_InsuredPersons);
            }
            finally
            {
                await AppHost.OnMain(() => Holder().SwitchRelation(me.Relationnumber));
            }
        }

        [Fact]
        public async Task Insurance_check_runs_from_start_through_both_years_to_finish()
        {
            await AppHost.Demo();
            await AppHost.Navigation.Navigate<Ins.Check.StartViewModel>();
            var start = await AppHost.Screen<Ins.Check.StartViewModel>();

            await AppHost.OnMain(() => start.C_OpenCurrentYear.Execute(null));
            // A check screen counts as ready once its Footer is set.
            var current = await AppHost.Screen<Ins.Check.CurrentYearViewModel>(c => c.Footer != null);
            Assert.Equal(4, current.Items.OfType<CarePolicyLine>().Count());

            await AppHost.OnMain(() => current.C_OpenNextYear.Execute(null));
            var next = await AppHost.Screen<Ins.Check.NextYearViewModel>(n => n.Footer != null);
            // Next year is expected to show exactly one changed policy line in the demo data.
            Assert.Single(next.Items.OfType<ChangedPolicyListItem>());

            await AppHost.OnMain(() => next.C_OpenFinish.Execute(null));
            var finish = await AppHost.Screen<Ins.Check.FinishViewModel>();
            // With HasChanges false, the finish screen's html title must equal T_Keep_Title.
            Assert.False(finish.HasChanges);
            Assert.Equal(finish.T_Keep_Title, finish.HtmlTitle);

            await AppHost.OnMain(() => finish.C_Finish.Execute(null));
            // Finishing closes the check: the start screen is waited on until it is gone, and the
            // current-year screen must be gone too.
            await AppHost.WaitFor(() => AppHost.Navigation.GetViewModel<Ins.Check.StartViewModel>(), s => s == null);
            Assert.Null(AppHost.Navigation.GetViewModel<Ins.Check.CurrentYearViewModel>());
            // A CheckedInsurance for the year after the current one must now be stored. Example: a
            // run in year N looks for Year N + 1.
            Assert.Contains(Zaldenia.Core.Modules.Database.GetItems<CheckedInsurance>(), c => c.Year == DateTime.Now.Year + 1);
        }

        [Fact]
        public async Task Care_costs_filter_on_last_year_lists_only_that_years_costs_and_a_line_opens_its_detail()
        {
            await AppHost.Demo();
            // The overview is ready when its items are loaded and the filter command exists and
            // can execute.
            var costs = await AppHost.Screen<Costs.OverviewViewModel>(c => Loaded(c.Items) && c.C_Filter?.CanExecute(null) == true);
            var lastYear = DateTime.Now.Year - 1;

            await AppHost.OnMain(() => costs.C_Filter.Execute(null));
            // The filter is ready once period commands exist and C_ApplyFilter is not loading. The
            // ?. with == false keeps a null command from counting as ready.
            var filter = await AppHost.Screen<Costs.FilterViewModel>(f => f.PeriodFilterCommands != null && f.C_ApplyFilter?.IsLoading == false);
            // Single selects the one year command for last year; it fails if there is none or more
            // than one.
            await AppHost.OnMain(() => filter.YearFilterCommands.Cast<YearFilterCommand>().Single(y => y.Value == lastYear).Execute(null));
            // The filter is applied only after its current care costs are for last year and the
            // apply command has stopped loading.
            await AppHost.WaitFor(() => filter.CurrentItem.CareCosts?.Year == lastYear && !filter.C_ApplyFilter.IsLoading, done => done);
            await AppHost.OnMain(() => filter.C_ApplyFilter.Execute(null));
            await AppHost.WaitFor(() => AppHost.Navigation.GetViewModel<Costs.FilterViewModel>(), f => f == null);

            var lines = costs.Items.OfType<DateListItem>().SelectMany(d => d.ListItems).OfType<CareCostLine>().ToList();
            Assert.NotEmpty(lines);
            // Every cost line in the date groups must be dated in last year.
            Assert.All(lines, l => Assert.Equal(lastYear, l.Date.Year));
            // A clear command becomes available after filtering; clearing at the end turns it back
            // to null.
            Assert.NotNull(await AppHost.WaitFor(() => costs.C_ClearFilter));

            await AppHost.OnMain(() => costs.C_ItemTapped.Execute(lines[0]));
            var detail = await AppHost.Screen<Costs.DetailViewModel>(d => d.CurrentItem != null && Loaded(d.Items));
            var block = detail.Items.OfType<CareCostLineHelper>().First();
            Assert.Single(detail.Items.OfType<OwnRiskHelper>());
            // Tapping a CareCostLineHelper block expands it, so Collapsed is false afterwards.
            await AppHost.OnMain(() => detail.C_ItemTapped.Execute(block));
            Assert.False(block.Collapsed);
            await AppHost.Navigation.Close<Costs.DetailViewModel>();

            await AppHost.OnMain(() => costs.C_ClearFilter.Execute(null));
            await AppHost.WaitFor(() => costs.C_ClearFilter, c => c == null);
            // After clearing, the clear command is gone and the overview's filter is back at its
            // default.
            Assert.True(costs.Filter.IsDefault);
        }
        // ---- The rules the jobs rest on ----

        [Theory]
        [InlineData("100000001", "used")]      // insured, part of the own risk used
        [InlineData("100000003", "unused")]    // insured, none used yet
        [InlineData("100000002", "n/a")]       // a child: own risk does not apply
        [InlineData("100000004", "n/a")]       // no base insurance
        public async Task Own_risk_shows_usage_nothing_used_or_does_not_apply_per_insured(string relation, string expected)
        {
            await OpenInsuranceTab<Ins.OwnRiskTabViewModel>();
            var year = await AppHost.Screen<Ins.OwnRisk.FirstYearDetailViewModel>(y => Loaded(y.Items));
            // The current relation number is kept, so the finally can switch back and wait until
            // the screen shows it again, leaving the tab as later tests expect.
            var me = year.CurrentItem.Relationnumber;
            try
            {
                await AppHost.OnMain(() => Holder().SwitchRelation(relation));
                // The own-risk screen is looked up again until it shows the relation under test.
                year = await AppHost.Screen<Ins.OwnRisk.FirstYearDetailViewModel>(y => y.CurrentItem?.Relationnumber == relation);
                var header = Assert.IsType<OwnRiskHeaderListItem>(year.Items[0]);
                // The own-risk info is read from the current policy, so it exists even in the
                // cases where the list holds no OwnRiskInfo item.
                var info = year.CurrentItem.CurrentPolicy.OwnRiskInfo;
                // For used, the list shows the info and the header its display total. For unused,
                // NoOwnRiskUsed is set, a single OwnRiskImageListItem appears instead of the info,
                // and the header still shows the total. Any other expected value means no info
                // item and a header reading T_DoesNotApply.
                switch (expected)
                {
                    case "used":
                        Assert.Single(year.Items.OfType<OwnRiskInfo>());
                        Assert.Equal(info.DisplayTotal, header.Value);
                        break;
                    case "unused":
                        Assert.True(info.NoOwnRiskUsed);
                        Assert.Empty(year.Items.OfType<OwnRiskInfo>());
                        Assert.Single(year.Items.OfType<OwnRiskImageListItem>());
                        Assert.Equal(info.DisplayTotal, header.Value);
                        break;
                    default:
                        Assert.Empty(year.Items.OfType<OwnRiskInfo>());
                        Assert.Equal(year.T_DoesNotApply, header.Value);
                        break;
                }
            }
            finally
            {
                await AppHost.OnMain(() => Holder().SwitchRelation(me));
                await AppHost.Screen<Ins.OwnRisk.FirstYearDetailViewModel>(y => y.CurrentItem?.Relationnumber == me);
            }
        }

        [Theory]
        [InlineData("", false)]       // no term: the recent searches, no "nothing found"
        [InlineData("xyzzy", true)]   // an unknown term: nothing found, and it says so
        public async Task Condition_search_with_an_empty_or_unknown_term_finds_nothing(string term, bool saysNothingFound)
        {
            await OpenInsuranceTab<Ins.ConditionTabViewModel>();
            var list = await AppHost.Screen<Ins.Conditions.FirstYearListViewModel>(l => Loaded(l.Items) && l.C_Search != null);
            // Closes any leftover search screen before opening a fresh one from the list.
            await AppHost.Navigation.Close<Ins.Conditions.SearchListViewModel>();
            await AppHost.OnMain(() => list.C_Search.Execute(null));
            var search = await AppHost.Screen<Ins.Conditions.SearchListViewModel>(s => s.LoadedSearchKeys && !s.IsLoading);
            try
            {
                await AppHost.OnMain(() => search.C_Search.Execute(term));
                // Waits until ShowNoData matches the expected value; the asserts below read it
                // again along with IsSearching.
                await AppHost.WaitFor(() => search.ShowNoData, shown => shown == saysNothingFound);

                // A null Items counts as empty through the ?? [] fallback.
                Assert.Empty(search.Items?.OfType<ConditionWrapper>() ?? []);
                Assert.Equal(saysNothingFound, search.ShowNoData);
                // IsSearching follows the same value: false for the empty term and true for the
                // unknown one.
                Assert.Equal(saysNothingFound, search.IsSearching);
                if (saysNothingFound)
                    Assert.Equal(search.T_NoData, search.DisplayNoData);
            }
            finally
            {
                await AppHost.Navigation.Close<Ins.Conditions.SearchListViewModel>();
            }
        }

        [Theory]
        [InlineData("100000001", true)]    // may do the check: policy, the conditions question, then done
        [InlineData("100000003", false)]   // already oriented: a notice and a way back
        public async Task Insurance_check_chat_goes_through_for_an_allowed_insured_and_explains_otherwise(string relation, bool allowed)
        {
            await AppHost.Demo();
            // The check opens (deep link "snellecheck") only where the account allows it: the persistent demo.
            LoginController.Instance.DemoModusActive = DemoMode.Debug;
            try
            {
                // The check uses its own CheckRelationHolder, switched to the relation under test
                // before the flow opens.
                await AppHost.OnMain(() => MvvmCross.Mvx.IoCProvider.Resolve<CheckRelationHolder>().SwitchRelation(relation));
                await AppHost.Navigation.Navigate<Ins.Check.FlowViewModel>();
                var flow = await AppHost.Screen<Ins.Check.FlowViewModel>(f => f.Items?.OfType<ButtonMessage>().Any() == true);
                // The stored checks for this relation are counted before the flow runs, so the end
                // can show that exactly one was added.
                var checks = Zaldenia.Core.Modules.Database.GetItems<CheckedInsurance>().Count(c => c.RelationNumber == relation);

                if (!allowed)
                {
                    // A relation that may not do the check sees one notice, no policy message and
                    // a single button. Tapping that button closes the flow, and the early return
                    // still runs the finally block.
                    Assert.Single(flow.Items.OfType<NoticeMessage>());
                    Assert.Empty(flow.Items.OfType<CheckPolicyMessage>());
                    Assert.Single(flow.Items.OfType<ButtonMessage>());
                    await AppHost.Tap(flow.Items);
                    Assert.Null(await AppHost.WaitFor(() => AppHost.Navigation.GetViewModel<Ins.Check.FlowViewModel>(), f => f == null));
                    return;
                }

                Assert.Single(flow.Items.OfType<CheckPolicyMessage>());
                await AppHost.Tap(flow.Items);
                // Done: the second milestone, saved as checked, and (may change) the button to change the insurance.
                await AppHost.WaitFor(() => flow.Items.ToArray().OfType<ImageMessage>().Count(), n => n == 2);
                Assert.Equal(2, flow.Items.OfType<ImageMessage>().Count());
                // SingleOrDefault yields null while there is no ButtonMessage, so the wait lasts
                // until the button appears.
                Assert.NotNull(await AppHost.WaitFor(() => flow.Items.ToArray().OfType<ButtonMessage>().SingleOrDefault()));
                Assert.Equal(checks + 1, Zaldenia.Core.Modules.Database.GetItems<CheckedInsurance>().Count(c => c.RelationNumber == relation));
            }
            finally
            {
                await AppHost.Navigation.Close<Ins.Check.FlowViewModel>();
                await AppHost.Demo();
            }
        }

        /// <summary>
        /// Opens the check from the preview demo and returns the current-year screen once its
        /// Footer is set; CloseCheck undoes it.
        /// </summary>
        private static async Task<Ins.Check.CurrentYearViewModel> StartCheck()
        {
            await AppHost.Demo();
            await AppHost.Navigation.Navigate<Ins.Check.StartViewModel>();
            var start = await AppHost.Screen<Ins.Check.StartViewModel>();
            await AppHost.OnMain(() => start.C_OpenCurrentYear.Execute(null));
            return await AppHost.Screen<Ins.Check.CurrentYearViewModel>(c => c.Footer != null);
        }

        /// <summary>
        /// Closes the check screens from the last that can be opened back to the start, the filter
        /// included, awaiting each Close before the next.
        /// </summary>
        private static async Task CloseCheck()
        {
            await AppHost.Navigation.Close<Ins.Check.FinishViewModel>();
            await AppHost.Navigation.Close<Ins.Check.FilterViewModel>();
            await AppHost.Navigation.Close<Ins.Check.NextYearViewModel>();
            await AppHost.Navigation.Close<Ins.Check.CurrentYearViewModel>();
            await AppHost.Navigation.Close<Ins.Check.StartViewModel>();
        }

        [Fact]
        public async Task Insurance_check_tells_a_person_without_next_years_policy_instead_of_the_changes()
        {
            var current = await StartCheck();
            try
            {
                // The check's relation is switched to 100000004, which this test expects to have
                // this year's policy lines but no policy for next year.
                await AppHost.OnMain(() => MvvmCross.Mvx.IoCProvider.Resolve<CheckRelationHolder>().SwitchRelation("100000004"));
                current = await AppHost.Screen<Ins.Check.CurrentYearViewModel>(c => c.CurrentItem?.Relationnumber == "100000004");
                Assert.NotEmpty(current.Items.OfType<CarePolicyLine>());

                await AppHost.OnMain(() => current.C_OpenNextYear.Execute(null));
                var next = await AppHost.Screen<Ins.Check.NextYearViewModel>(n => n.Footer != null);
                // In place of changes, next year shows one secondary notice titled
                // T_NextNotInsured_Title.
                var notice = Assert.Single(next.Items.OfType<SecondaryNoticeHelper>());
                Assert.Equal(next.T_NextNotInsured_Title, notice.Title);
                Assert.Empty(next.Items.OfType<ChangedPolicyListItem>());
            }
            finally
            {
                await CloseCheck();
            }
        }

        [Fact]
        public async Task Insurance_check_with_a_chosen_condition_lists_its_change_and_advises_to_look_elsewhere()
        {
            var current = await StartCheck();
            try
            {
                await AppHost.OnMain(() => current.C_OpenNextYear.Execute(null));
                var next = await AppHost.Screen<Ins.Check.NextYearViewModel>(n => n.Footer != null);
                await AppHost.OnMain(() => next.C_Filter.Execute(null));
                var filter = await AppHost.Screen<Ins.Check.FilterViewModel>(f => f.Sections?.OfType<ConditionCategoryListItem>().Any() == true);
                // Takes the first checkbox of the first condition category and checks it on the
                // main thread. C_ApplyFilter must exist after that.
                var box = filter.Sections.OfType<ConditionCategoryListItem>().First().Checkboxes.First();
                await AppHost.OnMain(() => box.Value = true);
                Assert.NotNull(filter.C_ApplyFilter);
                await AppHost.OnMain(() => filter.C_ApplyFilter.Execute(null));
                await AppHost.WaitFor(() => AppHost.Navigation.GetViewModel<Ins.Check.FilterViewModel>(), f => f == null);

                // The next-year filter then holds exactly one line, titled like the chosen
                // checkbox.
                Assert.Equal(box.Title, Assert.Single(next.Filter.GetLines()).Title);
                await AppHost.OnMain(() => next.C_OpenFinish.Execute(null));
                var finish = await AppHost.Screen<Ins.Check.FinishViewModel>();
                Assert.True(finish.HasChanges);
                // With a change chosen, the finish screen reports HasChanges and uses T_Else_Title
                // as its heading.
                Assert.Equal(finish.T_Else_Title, finish.HtmlTitle);
            }
            finally
            {
                await CloseCheck();
            }
        }
    }
}

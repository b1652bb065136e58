using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.BL;
using Teltarex.WhiteLabel.Core.BL.Api;
using Teltarex.WhiteLabel.Core.Commands;
using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Core.Controllers.Contracts;
using Teltarex.WhiteLabel.Core.Controllers.Flows.Types;
using Teltarex.WhiteLabel.Core.DAL;
using Teltarex.WhiteLabel.Core.Extensions;
using Teltarex.WhiteLabel.Core.Holders;
using Teltarex.WhiteLabel.Core.UI;
using Teltarex.WhiteLabel.Core.ViewModels.Contracts;
using Teltarex.WhiteLabel.Core.ViewModels.Insurance.Check;
using Zaldenia.Core.Commands;
using static Zaldenia.Core.Extensions;
using static Zaldenia.Core.Modules;

namespace Teltarex.WhiteLabel.Core.Controllers.Flows
{
    /// <summary>
    /// The yearly insurance check as a conversation: for the insured person of the check it
    /// compares this year's and next year's policy, lets the member pick the conditions that
    /// matter to them (SelectViewModel, with this flow as the filter's owner) and compares those
    /// across the two years, then records the check.
    /// </summary>
    public class InsuranceCheckFlow : BaseFlow, IHasFilterViewModel<CheckConditionFilter, CheckCondition>
    {
        private CheckRelationHolder RelationHolder => GetService<CheckRelationHolder>();

        private ConditionController ConditionController => GetService<ConditionController>();

        /// <summary>
        /// The insured person being checked; set once the policy has loaded.
        /// </summary>
        public PolicyInsured SelectedInsured { get; private set; }

        private CheckSituationType CheckSituation { get; set; }

        private MayChangeInsuranceType MayChangeInsurance { get; set; }

        /// <summary>
        /// The conditions picked on the select screen; replaced by that screen when it applies.
        /// </summary>
        public CheckConditionFilter Filter { get; set; } = new CheckConditionFilter();

        public ZaldeniaCommand C_Filter { get; }

        public ZaldeniaCommand C_ClearFilter { get; }

        /// <summary>
        /// Null while no condition is picked.
        /// </summary>
        public string DisplayFilter
        {
            get
            {
                var count = Filter?.GetLines().Count() ?? 0;

                return count == 0 ? null : string.Format(count == 1 ? T_SelectedCondition : T_SelectedConditions, count);
            }
        }

        public InsuranceCheckFlow()
        {
            C_Filter = new Command(DoFilter, true, GetType().FullName + "_Filter");
            C_ClearFilter = new Command(DoClearFilter, true, GetType().FullName + "_ClearFilter");
        }

        protected override IEnumerable<BaseType> CreateTypes()
        {
            return CreateANewFlow()
                .FollowedByMessage(T_Intro)
                .ThenExecuteAction(LoadInsured, false)
                .BranchIn(() => CheckSituation == CheckSituationType.Allowed ? PolicyFlow() : NotAllowedFlow(), LoadFailedFlow);
        }

        /// <summary>
        /// The policy of the check and the check situation of its insured person; false when
        /// either cannot be had.
        /// </summary>
        private async Task<bool> LoadInsured()
        {
            try
            {
                var policy = await RelationHolder.FetchPolicy();

                if (policy?.Insured?.Any() != true)
                {
                    // The holder caches a failed fetch; dropped so a new check asks again.
                    RelationHolder.PolicyTask = null;
                    return false;
                }

                SelectedInsured = policy.Insured.FirstOrDefault(q => q.Relationnumber == RelationHolder.SelectedRelation?.Relationnumber)
                                  ?? policy.Insured.FirstOrDefault(q => q.IsCurrentUser)
                                  ?? policy.Insured.First();

                var checkInsured = await ConditionController.GetCheckInsured();

                MayChangeInsurance = checkInsured.MayChangeInsurance;
                CheckSituation = checkInsured.Insured.FirstOrDefault(q => q.Relationnumber == SelectedInsured.Relationnumber)?.CheckSituation
                                 ?? CheckSituationType.NotSupported;

                return true;
            }
            catch (Exception e)
            {
                AppData.TrackError(e);

                return false;
            }
        }

        private IEnumerable<BaseType> LoadFailedFlow()
        {
            return CreateANewFlow()
                .FollowedByNotice(NoticeType.Error, T_LoadFailed_Title, T_LoadFailed_Body)
                .ThenWaitForUserInput(NewInputAction(T_Back, DoClose, "#SelfArrange", "Back"));
        }

        /// <summary>
        /// The check cannot be done for this person (for example no policy next year yet); the
        /// reason comes from the situation's own text.
        /// </summary>
        private IEnumerable<BaseType> NotAllowedFlow()
        {
            return CreateANewFlow()
                .FollowedByNotice(NoticeType.Information, T_NotAllowed_Title, $"Flows_InsuranceCheckFlow_Situation_{CheckSituation}".Translate())
                .ThenWaitForUserInput(NewInputAction(T_Back, DoClose, "#SelfArrange", "Back"));
        }

        private IEnumerable<BaseType> PolicyFlow()
        {
            return CreateANewFlow()
                .FollowedByImage(InsuranceImages.InsuranceCheckMilestone1, T_Policy_Intro)
                .FollowedByPolicy(SelectedInsured, false)
                .FollowedByMessage(T_Conditions_Question)
                .ThenWaitForUserInput(
                    NewInputAction(T_SelectConditions, DoSelectConditions, trackingKey: "SelectConditions"),
                    NewInputAction(T_SkipConditions, trackingKey: "SkipConditions"))
                .ThenExecuteAction(() => Filter?.GetLines().Any() == true)
                .BranchIn(ConditionsFlow, CompletedFlow);
        }

        /// <summary>
        /// Built when the branch is taken, so it shows the conditions picked at that moment.
        /// </summary>
        private IEnumerable<BaseType> ConditionsFlow()
        {
            var conditions = Filter.GetLines().ToArray();

            return CreateANewFlow()
                .FollowedByMessage(string.Format(conditions.Length == 1 ? T_Conditions_Result : T_Conditions_Results, conditions.Length))
                .FollowedByConditions(conditions)
                .ContinueWith(CompletedFlow);
        }

        private IEnumerable<BaseType> CompletedFlow()
        {
            var flow = CreateANewFlow()
                .ThenExecuteAction(SaveCheck)
                .FollowedByImage(InsuranceImages.InsuranceCheckMilestone2, T_Completed);

            // Changing the insurance is offered only to those who may change it.
            if (MayChangeInsurance == MayChangeInsuranceType.Allowed)
            {
                return flow
                    .FollowedByMessage(T_Change_Allowed)
                    .ThenWaitForUserInput(NewInputAction(T_EditInsurance, DoEditInsurance, trackingKey: "EditInsurance"));
            }

            return flow.FollowedByMessage($"Flows_InsuranceCheckFlow_MayChange_{MayChangeInsurance}".Translate());
        }

        /// <summary>
        /// Records that this person's insurance for next year was checked.
        /// </summary>
        private void SaveCheck()
        {
            if (string.IsNullOrWhiteSpace(SelectedInsured?.Relationnumber))
                return;

            Database.SaveItem(new CheckedInsurance
            {
                Year = AppData.GetDutchDateTime().Year + 1,
                RelationNumber = SelectedInsured.Relationnumber,
                CheckedOn = DateTime.Now
            });
        }

        /// <summary>
        /// Opens the select screen for this flow's filter and waits until the member leaves it,
        /// applied or not.
        /// </summary>
        private async Task DoSelectConditions(BaseType type)
        {
            await NavigationService.Navigate<SelectViewModel, InsuranceCheckFlow>(this);

            // Gives navigation time to register the screen, so the wait below does not end at once.
            await Task.Delay(500);

            while (NavigationService.GetViewModel<SelectViewModel>() != null)
            {
                await Task.Delay(500);
            }
        }

        private void DoFilter(object obj)
        {
            NavigationService.Navigate<SelectViewModel, InsuranceCheckFlow>(this);
        }

        private void DoClearFilter(object obj)
        {
            Filter?.Reset();
            ApplyFilter();
        }

        /// <summary>
        /// Nothing is listed by the flow itself: the picked conditions are read when the flow goes
        /// on after the select screen.
        /// </summary>
        public void ApplyFilter()
        {
            AppData.TrackInfo("[InsuranceCheckFlow] Conditions selected", new Dictionary<string, string>
            {
                { "Count", (Filter?.GetLines().Count() ?? 0).ToString() }
            });
        }

        private Task DoEditInsurance(BaseType type)
        {
            GetService<IAppController>().OpenLeaveAppPrompt(T_EditUrl);

            return Task.CompletedTask;
        }

        private async Task DoClose(BaseType type)
        {
            var flowViewModel = NavigationService.GetViewModel<FlowViewModel>();

            if (flowViewModel != null)
            {
                await NavigationService.Close(flowViewModel);
            }
        }

        public string T_Intro { get; private set; }
        public string T_LoadFailed_Title { get; private set; }
        public string T_LoadFailed_Body { get; private set; }
        public string T_NotAllowed_Title { get; private set; }
        public string T_Back { get; private set; }
        public string T_Policy_Intro { get; private set; }
        public string T_Conditions_Question { get; private set; }
        public string T_SelectConditions { get; private set; }
        public string T_SkipConditions { get; private set; }
        public string T_Conditions_Result { get; private set; }
        public string T_Conditions_Results { get; private set; }
        public string T_SelectedCondition { get; private set; }
        public string T_SelectedConditions { get; private set; }
        public string T_Completed { get; private set; }
        public string T_Change_Allowed { get; private set; }
        public string T_EditInsurance { get; private set; }
        public string T_EditUrl { get; private set; }
    }
}

/*
 * Runs the chat flow for requesting patient transport. It loads the insured people, asks the user
 * to pick one, starts a request for that person's relation number, and passes the response to the
 * base flow's output or error step. Steps are chained with CreateANewFlow, ThenExecuteAction and
 * BranchIn, and each branch pair lists the path for a true result before the path for a false one.
 * ConfirmEdit sets EditInsured while no answer has been sent, which sends an edit back to the
 * insured choice. OpenedOverview keeps the transport-authorizations button on offer after the user
 * returns from that overview.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.BL.API;
using Teltarex.WhiteLabel.Core.BL.API.Responses;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Core.Common.Extensions;
using Teltarex.WhiteLabel.Core.Controllers.Flows.Types;
using Teltarex.WhiteLabel.Core.DAL;
using Teltarex.WhiteLabel.Core.ViewModels.PatientTransport;
using Teltarex.WhiteLabel.Core.ViewModels.PatientTransport.TransportAuthorizations;

namespace Teltarex.WhiteLabel.Core.Controllers.Flows
{
    public class PatientTransportFlow : BasePatientTransportFlow
    {
        /// <summary>
        /// Filled only by a successful GetInsured; while it is null, ShowInsured passes no choices
        /// because the null-conditional Select yields null.
        /// </summary>
        List<PatientTransportInsured> Insured { get; set; }
        /// <summary>
        /// Set by the chosen user action, then read by StartRequest and exposed to the base flow
        /// through RelationNumber.
        /// </summary>
        string SelectedRelation { get; set; }
        protected override string RelationNumber => SelectedRelation;
        /// <summary>
        /// Set on navigating to the overview and cleared the next time GetFinishedInputs reads it,
        /// so it applies once.
        /// </summary>
        bool OpenedOverview { get; set; }
        bool EditInsured { get; set; }

        /// <summary>
        /// Editing stays open until an answer is sent; after that the base rule decides.
        /// </summary>
        public override bool CanEdit => !SentAnswer || base.CanEdit;

        [Zaldenia.Core.Attributes.Translate("Flows_PatientTransportFlow_Me")]
        public string T_Me { get; private set; }
        [Zaldenia.Core.Attributes.Translate("Flows_PatientTransportFlow_Request_Title")]
        public string T_Request_Title { get; private set; }
        [Zaldenia.Core.Attributes.Translate("Flows_PatientTransportFlow_Request_Body")]
        public string T_Request_Body { get; private set; }
        [Zaldenia.Core.Attributes.Translate("Flows_PatientTransportFlow_Request_Question")]
        public string T_Request_Question { get; private set; }
        [Zaldenia.Core.Attributes.Translate("Flows_PatientTransportFlow_BackToSelfArrange")]
        public string T_BackToSelfArrange { get; private set; }
        [Zaldenia.Core.Attributes.Translate("Flows_PatientTransportFlow_ShowTransportAuthorizations")]
        public string T_ShowTransportAuthorizations { get; private set; }

        /// <summary>
        /// ContinueWith turns a faulted or cancelled call into a false result instead of an
        /// exception. On success it clears LatestResponseBeforeEdit and stores the new response. On
        /// failure it clears LatestResponse. A cancelled task has a null Exception, so a wrapped
        /// TaskCanceledException is tracked in its place.
        /// </summary>
        async Task<bool> StartRequest()
        {
            return await Controller
                .StartRequest(SelectedRelation)
                .ContinueWith(t =>
                {
                    if (t.Status == TaskStatus.RanToCompletion)
                    {
                        LatestResponseBeforeEdit = null;
                        LatestResponse = t.Result;
                        return true;
                    }

                    AppData.TrackError(t.Exception ?? new AggregateException(new TaskCanceledException(t)));
                    LatestResponse = null;
                    return false;
                });
        }

        protected override IEnumerable<BaseType> StartFlow()
        {
            return CreateANewFlow()
                .ThenExecuteAction(GetInsured)
                .BranchIn(ShowInsured, NoInsuredError);
        }

        /// <summary>
        /// Uses the same pattern as StartRequest; on failure Insured keeps its previous value and
        /// the flow branches to NoInsuredError.
        /// </summary>
        async Task<bool> GetInsured()
        {
            return await Controller.GetInsuredForRequest()
                .ContinueWith(t =>
                {
                    if (t.Status == TaskStatus.RanToCompletion)
                    {
                        Insured = t.Result;
                        return true;
                    }

                    AppData.TrackError(t.Exception ?? new AggregateException(new TaskCanceledException(t)));
                    return false;
                });
        }

        /// <summary>
        /// Resets progress to 0. It re-enables editing only when the user came back by editing the
        /// insured choice, then clears that flag so a later edit starts clean. Next it shows the
        /// notice and question and waits for a choice. Insured people are numbered from 1, so two
        /// entries get identifiers "1" and "2", and the current user is labelled T_Me instead of a
        /// display name. After editing is disabled, the flow goes to EditRequestedFlow or
        /// StartRequestFlow.
        /// </summary>
        IEnumerable<BaseType> ShowInsured()
        {
            FlowController?.ProgressChanged(0);
            return CreateANewFlow()
                .ThenExecuteAction(CheckEditInsured)
                .BranchIn(EnableInsuredEditFlow, CreateANewFlow)
                .ThenExecuteAction(ResetEditInsured)
                .FollowedBySecondaryNotice(T_Request_Title, T_Request_Body)
                .FollowedByMessage(T_Request_Question)
                .ThenWaitForPatientTransportUserAction(1, Insured?.Select((q, i) => new UserInputAction { Identifier = (i + 1).ToString(), ActionText = q.IsCurrentUser ? T_Me : q.DisplayName, Action = async _ => SelectedRelation = q.Relationnumber })
                    .ToArray())
                .DisableEditing()
                .BranchIn(EditRequestedFlow, StartRequestFlow);
        }

        IEnumerable<BaseType> EnableInsuredEditFlow()
        {
            return CreateANewFlow()
                .EnableEditing();
        }

        void ResetEditInsured()
        {
            EditInsured = false;
        }

        /// <summary>
        /// A successful request leads to GetOutput; a failed one leads to ShowError.
        /// </summary>
        IEnumerable<BaseType> StartRequestFlow()
        {
            return CreateANewFlow()
                .ThenExecuteAction(StartRequest)
                .BranchIn(GetOutput, ShowError);
        }

        public override IEnumerable<BaseType> ShowFinishedInputs()
        {
            return CreateANewFlow()
                .ThenWaitForUserInput(GetFinishedInputs())
                .ContinueWith(CheckShowFinishedInputsFlow);
        }

        /// <summary>
        /// The authorizations button is offered when no OverviewViewModel is open, or when this
        /// flow opened it. In the second case the flag is reset here, so only the first return
        /// keeps the button. Otherwise only the self-arrange button is offered.
        /// </summary>
        private UserInputAction[] GetFinishedInputs()
        {
            var backToSelfArrange = NewInputAction(T_BackToSelfArrange, DoClose, "#SelfArrange");

            if (NavigationService.GetViewModel<OverviewViewModel>() == null || OpenedOverview)
            {
                OpenedOverview = false;
                return new[]
                {
                    backToSelfArrange,
                    NewInputAction(T_ShowTransportAuthorizations, DoShowTransportAuthorizations, "#ShowTransportAuthorizations")
                }.ToArray();
            }
            return new[]
            {
                backToSelfArrange
            };
        }

        /// <summary>
        /// The flag is set before navigating so the next GetFinishedInputs still offers this
        /// button.
        /// </summary>
        async Task DoShowTransportAuthorizations(BaseType arg)
        {
            OpenedOverview = true;
            await NavigationService.Navigate<OverviewViewModel>();
        }

        /// <summary>
        /// Marks the flow closed before closing the RequestViewModel. If no such view model is
        /// open, nothing is closed.
        /// </summary>
        async Task DoClose(BaseType arg)
        {
            IsClosed = true;

            var vm = NavigationService.GetViewModel<RequestViewModel>();
            if (vm != null)
            {
                await NavigationService.Close(vm);
            }
        }

        /// <summary>
        /// The flag is set before the base call so GetEditOutput, which reads it, sends the edit to
        /// ShowInsured.
        /// </summary>
        protected override async Task ConfirmEdit(BaseType baseType)
        {
            if (!SentAnswer) EditInsured = true;
            await base.ConfirmEdit(baseType);
        }

        /// <summary>
        /// Re-enters ShowInsured when the insured choice is being edited; otherwise it defers to
        /// the base edit output.
        /// </summary>
        protected override IEnumerable<BaseType> GetEditOutput()
        {
            return CreateANewFlow()
                .ThenExecuteAction(CheckEditInsured)
                .BranchIn(ShowInsured, base.GetEditOutput);
        }

        private bool CheckEditInsured() => EditInsured;
    }
}

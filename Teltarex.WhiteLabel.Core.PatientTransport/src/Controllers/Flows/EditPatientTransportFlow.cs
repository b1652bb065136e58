/*
 * Runs the patient transport conversation for changing an existing request. StartFlow sends the
 * flow controller's EditRequest to the server, and its response or an error starts the shared
 * question loop. When the process ends, a back button closes the edit screen, and it is offered
 * again until closing has set IsClosed.
 */
using Teltarex.WhiteLabel.Core.BL.API.Requests;
using Teltarex.WhiteLabel.Core.BL.API.Responses;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Core.Controllers.Flows.Types;
using Teltarex.WhiteLabel.Core.DAL;
using Teltarex.WhiteLabel.Core.ViewModels.PatientTransport;
using MvvmCross;
using MvvmCross.ViewModels;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Teltarex.WhiteLabel.Core.Controllers.Flows
{
    public class EditPatientTransportFlow : BasePatientTransportFlow
    {
        #region Translations

        [Zaldenia.Core.Attributes.Translate("Flows_EditPatientTransportFlow_Back")]
        public string T_Back
        {
            get;
            private set;
        }

        #endregion

        /// <summary>
        /// Null when the flow controller is not an EditPatientTransportFlowController or holds no
        /// EditRequest.
        /// </summary>
        protected override string RelationNumber => (FlowController as EditPatientTransportFlowController)?.EditRequest?.RelationNumber;

        /// <summary>
        /// Returns false without a call when there is nothing to edit; unlike SendAnswer it only
        /// sets LatestResponse, so there is no earlier answer to edit yet.
        /// </summary>
        private async Task<bool> StartRequest()
        {
            if (!(FlowController is EditPatientTransportFlowController c) || c.EditRequest == null)
            {
                return false;
            }
            return await Controller.StartEditRequest(c.EditRequest)
                .ContinueWith(
                    t =>
                    {
                        if (t.Status == TaskStatus.RanToCompletion)
                        {
                            LatestResponse = t.Result;
                            return true;
                        }
                        // A cancelled task has no Exception, so a TaskCanceledException is wrapped
                        // to log the cancellation.
                        AppData.TrackError(t.Exception ?? new AggregateException(new TaskCanceledException(t)));
                        LatestResponse = null;
                        return false;
                    });
        }


        protected override IEnumerable<BaseType> StartFlow()
            => CreateANewFlow()
                .ThenExecuteAction(StartRequest, true)
                .BranchIn(
                    GetOutput,
                    ShowError);

        /// <summary>
        /// After the back button, CheckShowFinishedInputsFlow shows the button again unless DoClose
        /// has set IsClosed.
        /// </summary>
        public override IEnumerable<BaseType> ShowFinishedInputs()
            => CreateANewFlow()
                .ThenWaitForUserInput(
                    NewInputAction(T_Back, DoClose, "#SelfArrange"))
                .ContinueWith(CheckShowFinishedInputsFlow);

        /// <summary>
        /// IsClosed is set before the close attempt, so the back button is not shown again even
        /// when no EditViewModel is found.
        /// </summary>
        private async Task DoClose(BaseType arg)
        {
            IsClosed = true;

            if (NavigationService.GetViewModel<EditViewModel>() is IMvxViewModel viewModel)
            {
                await NavigationService.Close(viewModel);
            }
        }
    }
}

/*
 * Runs a chat-style conversation for a patient transport request. Each server ContinueResponse is
 * shown as messages, notices and one input step, and the user's answer is sent back to get the
 * next response. Subclasses supply the first server call through StartFlow and the closing steps
 * through ShowFinishedInputs. GetOutput and SendAnswerFlow then call each other until a response
 * carries a Status. Three response slots hold the current question, the one answered before it and
 * a question set aside during an edit, so the user can go back one step. An edit is flagged by the
 * flow controller's OnEditRequested event and acted on after the next input.
 */
using Teltarex.WhiteLabel.Core.BL.API;
using Teltarex.WhiteLabel.Core.BL.API.Requests;
using Teltarex.WhiteLabel.Core.BL.API.Responses;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Core.Controllers.Flows.Types;
using Teltarex.WhiteLabel.Core.DAL;
using MessageType = Teltarex.WhiteLabel.Core.Common.MessageType;
using Zaldenia.Core.Attributes;
using MvvmCross;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Teltarex.WhiteLabel.Core.Controllers.Flows
{
    public abstract class BasePatientTransportFlow : BaseIntroductionFlow
    {
        #region Translations

        [Zaldenia.Core.Attributes.Translate("Flows_PatientTransportFlow_Introduction1")]
        public string T_Introduction1
        {
            get;
            private set;
        }

        [Zaldenia.Core.Attributes.Translate("Flows_PatientTransportFlow_Introduction2")]
        public string T_Introduction2
        {
            get;
            private set;
        }

        [Zaldenia.Core.Attributes.Translate("Flows_PatientTransportFlow_Introduction3")]
        public string T_Introduction3
        {
            get;
            private set;
        }

        [Zaldenia.Core.Attributes.Translate("Flows_PatientTransportFlow_StartRequest")]
        public string T_StartRequest
        {
            get;
            private set;
        }

        [Zaldenia.Core.Attributes.Translate("Flows_PatientTransportFlow_Error_Title")]
        public string T_Error_Title
        {
            get;
            private set;
        }

        [Zaldenia.Core.Attributes.Translate("Flows_PatientTransportFlow_Error_Body")]
        public string T_Error_Body
        {
            get;
            private set;
        }

        [Zaldenia.Core.Attributes.Translate("Flows_PatientTransportFlow_Status_Pending")]
        public string T_Status_Pending
        {
            get;
            private set;
        }

        [Zaldenia.Core.Attributes.Translate("Flows_PatientTransportFlow_Status_Approved")]
        public string T_Status_Approved
        {
            get;
            private set;
        }

        [Zaldenia.Core.Attributes.Translate("Flows_PatientTransportFlow_Status_Rejected")]
        public string T_Status_Rejected
        {
            get;
            private set;
        }

        [Zaldenia.Core.Attributes.Translate("Flows_PatientTransportFlow_Status_EndProcess")]
        public string T_Status_EndProcess
        {
            get;
            private set;
        }

        [Translate("Flows_PatientTransportFlow_EditAnswer")]
        public string T_EditAnswer
        {
            get;
            private set;
        }

        [Translate("Flows_PatientTransportFlow_EditAnswer_Title")]
        public string T_EditAnswer_Title
        {
            get;
            private set;
        }

        [Translate("Flows_PatientTransportFlow_EditAnswer_Body")]
        public string T_EditAnswer_Body
        {
            get;
            private set;
        }

        [Translate("Flows_PatientTransportFlow_EditAnswer_Question")]
        public string T_EditAnswer_Question
        {
            get;
            private set;
        }
        #endregion

        /// <summary>
        /// Resolved from the IoC container on every read, not cached in the flow.
        /// </summary>
        protected PatientTransportController Controller => Mvx.IoCProvider.Resolve<PatientTransportController>(); 

        /// <summary>
        /// Filled by the input actions, as the multiple-choice options in GetOutput show;
        /// SendAnswer adds the session and question ids just before sending.
        /// </summary>
        public ContinueRequest Request
        {
            get;
            set;
        }
        /// <summary>
        /// The response the user answered just before LatestResponse; an edit re-shows this
        /// question.
        /// </summary>
        protected ContinueResponse? LatestResponseForEdit
        {
            get;
            set;
        }

        /// <summary>
        /// The response GetOutput renders; null after a failed call.
        /// </summary>
        protected ContinueResponse? LatestResponse
        {
            get;
            set;
        }

        /// <summary>
        /// Holds the newest response while an edit re-shows an older question, so CancelEdit can
        /// restore it; cleared once an answer is sent.
        /// </summary>
        protected ContinueResponse? LatestResponseBeforeEdit
        {
            get;
            set;
        }

        /// <summary>
        /// Set by the controller's edit event and read by CheckEditRequested only after the user
        /// has given an input.
        /// </summary>
        protected bool EditRequested
        {
            get;
            set;
        }

        /// <summary>
        /// Once true, CheckShowFinishedInputsFlow stops offering the finished-state input again.
        /// </summary>
        protected bool IsClosed
        {
            get;
            set;
        }

        /// <summary>
        /// False with no earlier answer and false for a multiple-choice question with zero or one
        /// option; for example a date question gives true, and a choice between 1 option gives
        /// false.
        /// </summary>
        public virtual bool CanEdit => LatestResponseForEdit != null
            ? LatestResponseForEdit.QuestionType == QuestionType.MultipleChoice ? (LatestResponseForEdit.MultipleChoiceOptions?.Count ?? 0) > 1 : true
            : false;

        protected bool SentAnswer
        {
            get;
            set;
        }

        /// <summary>
        /// The handler is removed before it is added, so calling Start twice does not set
        /// EditRequested through two subscriptions.
        /// </summary>
        public override void Start()
        {
            if (FlowController is PatientTransportFlowController f)
            {
                f.OnEditRequested -= OnEditRequested;
                f.OnEditRequested += OnEditRequested;
            }
            SentAnswer = false;
            base.Start();
        }

        public override void FinishFlow()
        {
            if (FlowController is PatientTransportFlowController f)
            {
                f.OnEditRequested -= OnEditRequested;
            }
            base.FinishFlow();
        }

        /// <summary>
        /// Shows three introduction texts, the first with Name filled in, and waits for the start
        /// button before the subclass's StartFlow runs.
        /// </summary>
        protected override IEnumerable<BaseType> ShowIntroduction()
            => CreateANewFlow()
                .FollowedByHtmlMessage(string.Format(T_Introduction1, Name), 1000)
                .FollowedByHtmlMessage(T_Introduction2, 1000)
                .FollowedByHtmlMessage(T_Introduction3, 1000)
                .ThenWaitForUserInput(
                    new UserInputAction{
                        ActionText = T_StartRequest
                    })
                .ContinueWith(StartFlow);

        /// <summary>
        /// Returns false without a call when there is no answer or no question to answer;
        /// SendAnswerFlow then shows the error.
        /// </summary>
        protected async Task<bool> SendAnswer()
        {
            if (Request == null || LatestResponse == null)
            {
                return false;
            }
            Request.SessionId = LatestResponse.SessionId;
            if (LatestResponse.QuestionId.HasValue)
            {
                Request.QuestionId = LatestResponse.QuestionId.Value;
            }

            // The continuation runs for success, fault and cancellation alike, so its bool is the
            // only outcome SendAnswerFlow sees.
            return await Controller.ContinueRequest(Request)
                .ContinueWith(
                    t =>
                    {
                        if (t.Status == TaskStatus.RanToCompletion)
                        {
                            // On success the slots shift one step: the answered question becomes
                            // the edit target and the new response becomes current.
                            SentAnswer = true;
                            LatestResponseBeforeEdit = null;
                            LatestResponseForEdit = LatestResponse;
                            LatestResponse = t.Result;
                            // A finished request or change is listed in the open authorization
                            // lists, which reload it.
                            if (LatestResponse.Status != null)
                            {
                                Controller.RefreshViewModels(RelationNumber);
                            }
                            return true;
                        }
                        // A cancelled task has no Exception, so a TaskCanceledException is wrapped
                        // to still log something.
                        AppData.TrackError(t.Exception ?? new AggregateException(new TaskCanceledException(t)));
                        LatestResponse = null;
                        return false;
                    });
        }

        /// <summary>
        /// Re-renders LatestResponse after the yes/no edit question; ConfirmEdit and CancelEdit
        /// have already chosen which response that is.
        /// </summary>
        protected virtual IEnumerable<BaseType> GetEditOutput()
        {
            return CreateANewFlow()
                .ContinueWith(GetOutput);
        }

        /// <summary>
        /// Builds the output for LatestResponse in order: progress, status notice or editing
        /// switch, content messages, input step, then either the finished steps or the answer loop.
        /// </summary>
        protected IEnumerable<BaseType> GetOutput()
        {
            // A missing response reports 0 percent.
            FlowController?.ProgressChanged(LatestResponse?.ProgressPercentage ?? 0);
            IEnumerable<BaseType> flow = CreateANewFlow().ToArray();
            if (LatestResponse == null)
            {
                return flow;
            }
            // A response without a Status falls into the default branch and is still an open
            // question, so editing is allowed while it waits.
            switch (LatestResponse.Status)
            {
                case RequestStatus.Pending:
                    flow = flow
                        .FollowedByNotice(NoticeType.Information, T_Status_Pending);
                    break;
                case RequestStatus.Approved:
                    flow = flow
                        .FollowedByNotice(NoticeType.Information, T_Status_Approved);
                    break;
                case RequestStatus.Rejected:
                    flow = flow
                        .FollowedByNotice(NoticeType.Warning, T_Status_Rejected);
                    break;
                case RequestStatus.EndProcess:
                    flow = flow
                        .FollowedByNotice(NoticeType.Unknown, T_Status_EndProcess);
                    break;
                default:
                    flow = flow
                        .EnableEditing();
                    break;
            }
            flow = flow.ToArray();
            // Information messages become secondary notices with a title; any other type is shown
            // as an HTML message body. No content leaves the flow unchanged.
            flow = LatestResponse.Content?
                .Aggregate(flow,
                    (current, message) => message.Type == MessageType.Information
                        ? current.FollowedBySecondaryNotice(message.Title, message.Body, 1000)
                        : current.FollowedByHtmlMessage(message.Body, 1000))
                ?? flow;
            // Question types not listed here add no input step.
            switch (LatestResponse.QuestionType)
            {
                case QuestionType.MultipleChoice:
                    // Each option's action replaces Request with one that holds only its choice
                    // id; SendAnswer then adds the session and question ids.
                    flow = flow
                        .ThenWaitForPatientTransportUserAction(LatestResponse.DefaultAnswer?.MultipleChoiceId, LatestResponse.MultipleChoiceOptions?.Select(q => new UserInputAction { Identifier = q.Id.ToString(), ActionText = q.Answer, Action = async p =>
                        {
                            Request = new ContinueRequest
                            {
                                MultipleChoiceId = q.Id
                            };
                        }}).ToArray());
                    break;
                case QuestionType.Date:
                    flow = flow
                        .ThenWaitForDateInput(LatestResponse.DefaultAnswer?.Date, LatestResponse.MinDate, LatestResponse.MaxDate);
                    break;
                case QuestionType.Address:
                    flow = flow
                        .ThenWaitForAddressInput(LatestResponse.DefaultAnswer?.Address);
                    break;
                case QuestionType.PointOfInterest:
                    flow = flow
                        .ThenWaitForPointOfInterestInput(
                            LatestResponse.DefaultAnswer?.PointOfInterestId,
                            LatestResponse.DefaultAnswer?.Answer);
                    break;
                case QuestionType.PhoneNumber:
                    flow = flow
                        .ThenWaitForPhoneNumberInput(LatestResponse.DefaultAnswer?.PhoneNumber);
                    break;
            }
            // A Status means the process has ended, so no answer is sent and the subclass's
            // closing steps follow.
            if (LatestResponse.Status != null)
            {
                flow = flow
                    .ContinueWith(ShowFinishedInputs);
            }
            else
            {
                // After the input, editing is turned off and the flow branches: a pending edit
                // request leads to the edit question, otherwise the answer is sent.
                flow = flow
                    .DisableEditing()
                    .ThenExecuteAction(CheckEditRequested)
                    .BranchIn(
                        EditRequestedFlow,
                        SendAnswerFlow);
            }
            return flow;
        }

        protected abstract IEnumerable<BaseType> StartFlow();

        /// <summary>
        /// The relation number of the insured person the request or change is for.
        /// </summary>
        protected abstract string RelationNumber { get; }

        /// <summary>
        /// Sends the answer; true renders the next response, false shows the error and ends the
        /// flow.
        /// </summary>
        private IEnumerable<BaseType> SendAnswerFlow()
            => CreateANewFlow()
                .ThenExecuteAction(SendAnswer, true)
                .BranchIn(
                    GetOutput,
                    ShowError);

        /// <summary>
        /// Drops the last question, asks whether the user wants to edit, then renders whichever
        /// response ConfirmEdit or CancelEdit leaves current.
        /// </summary>
        protected IEnumerable<BaseType> EditRequestedFlow()
        {
            return CreateANewFlow()
                .RemoveLastQuestion()
                .FollowedByMessage(T_EditAnswer)
                .FollowedBySecondaryNotice(T_EditAnswer_Title, T_EditAnswer_Body)
                .FollowedByMessage(T_EditAnswer_Question)
                .ThenWaitForUserInput(
                    NewInputAction(T_Yes, ConfirmEdit),
                    NewInputAction(T_No, CancelEdit))
                .ContinueWith(GetEditOutput);
        }

        /// <summary>
        /// Only the first of several edits in a row saves the newest response, so it is not
        /// overwritten by the older one. With R1 answered and R2 current, confirming leaves R1
        /// current and R2 saved.
        /// </summary>
        protected virtual Task ConfirmEdit(BaseType baseType)
        {
            if (LatestResponseBeforeEdit == null)
            {
                LatestResponseBeforeEdit = LatestResponse;
            }
            LatestResponse = LatestResponseForEdit;
            EditRequested = false;
            return Task.CompletedTask;
        }
        
        /// <summary>
        /// Restores the saved newest response if an edit was confirmed before. Continuing the R1/R2
        /// case: R2 becomes current again and R1 stays the edit target. With nothing saved, only
        /// the flag is cleared and the current question is shown again.
        /// </summary>
        protected virtual Task CancelEdit(BaseType baseType)
        {
            if (LatestResponseBeforeEdit != null)
            {
                LatestResponseForEdit = LatestResponse;
                LatestResponse = LatestResponseBeforeEdit;
                LatestResponseBeforeEdit = null;
            }
            EditRequested = false;
            return Task.CompletedTask;
        }

        protected bool CheckEditRequested()
            => EditRequested;

        private bool CheckShowFinishedInputs()
            => !IsClosed;

        /// <summary>
        /// Repeats ShowFinishedInputs until IsClosed is set; then an empty flow ends the
        /// conversation.
        /// </summary>
        protected IEnumerable<BaseType> CheckShowFinishedInputsFlow()
            => CreateANewFlow()
                .ThenExecuteAction(CheckShowFinishedInputs)
                .BranchIn(
                    ShowFinishedInputs,
                    CreateANewFlow);

        public abstract IEnumerable<BaseType> ShowFinishedInputs();

        /// <summary>
        /// Returns an empty flow so the branch ends after the error dialog.
        /// </summary>
        protected IEnumerable<BaseType> ShowError()
        {
            ShowError(T_Error_Title, T_Error_Body);
            return CreateANewFlow();
        }

        /// <summary>
        /// Only sets the flag; the edit itself waits until CheckEditRequested runs after the next
        /// input.
        /// </summary>
        private void OnEditRequested(object sender, EventArgs e)
        {
            EditRequested = true;
        }
    }
}

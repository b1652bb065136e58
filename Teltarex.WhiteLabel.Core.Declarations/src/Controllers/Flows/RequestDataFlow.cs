/*
 * Walks the user through a list of data requests for a declaration, collects an answer for each
 * one, sends all answers to the server in one call, and then branches on whether the server
 * accepted them. The flow is built as chained segments: CheckDataRequests loops by handling the
 * first open request, removing it and calling itself again, until the list is empty and
 * SendRequestedDataFlow runs. Answers build up in RequestedData, while CurrentDataRequest holds
 * the request being handled so that its date limits can be read. Branch choices are passed between
 * steps through boolean properties that button actions set and later steps read.
 */
using Teltarex.WhiteLabel.Core.BL;
using Teltarex.WhiteLabel.Core.BL.Api;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Core.Common.Extensions;
using Teltarex.WhiteLabel.Core.Controllers.Flows.Types;
using Teltarex.WhiteLabel.Core.DAL;
using Teltarex.WhiteLabel.Core.Declarations.Shared.BL;
using Zaldenia.Core;
using Zaldenia.Core.BL;
using Zaldenia.Core.Common;
using static Zaldenia.Core.Extensions;

namespace Teltarex.WhiteLabel.Core.Controllers.Flows;

public class RequestDataFlow : BaseRobinFlow
{
    /// <summary>
    /// Open requests; the first item is handled next and removed after its sub-flow, so the list
    /// shrinks by one per loop.
    /// </summary>
    List<DataRequest> DataRequests { get; }
    /// <summary>
    /// Answers collected across all requests and sent together in DoSendRequestedData.
    /// </summary>
    List<RequestedData> RequestedData { get; }

    DataRequest? CurrentDataRequest { get; set; }
    /// <summary>
    /// Set only when the server reports Accepted; any other status leaves it false, which leads to
    /// RejectedMessageFlow.
    /// </summary>
    bool IsAccepted { get; set; }

    public RequestDataFlow(DeclarationToSend declarationToSend, string declarationKey, List<DataRequest> dataRequests, int numberOfDeclarationFiles) :
        base(declarationToSend)
    {
        DeclarationKey = declarationKey;
        // A null list becomes empty, so HasOpenRequests is false at once and the flow goes
        // straight to sending.
        DataRequests = dataRequests ?? new List<DataRequest>();
        NumberOfDeclarationFiles = numberOfDeclarationFiles;
        RequestedData = new List<RequestedData>();
    }

    protected override IEnumerable<BaseType>? CreateTypes()
    {
        // Action-command tracking is off while data is being collected; DoSendRequestedData turns
        // it back on when the send starts.
        if (FlowController != null) FlowController.MessageFactory.TrackActionCommands = false;

        return CreateANewFlow()
            .FollowedByNotice(NoticeType.Error, T_MissingData_Title, T_MissingData_Body)
            .ContinueWith(CheckDataRequests);
    }

    private IEnumerable<BaseType> CheckDataRequests()
    {
        // The loop condition: a true result handles one more request, and a false result sends
        // everything collected.
        return CreateANewFlow().ThenExecuteAction(HasOpenRequests)
            .BranchIn(HandleDataRequest, SendRequestedDataFlow);
    }

    private IEnumerable<BaseType> HandleDataRequest()
    {
        var flowSegment = CreateANewFlow();

        CurrentDataRequest = DataRequests.First();

        // Any other Id leaves the segment empty, so that request is removed without adding an
        // answer.
        flowSegment = CurrentDataRequest.Id switch
        {
            "behandelde" => flowSegment.ContinueWith(HandleInsuredFlow),
            "behandeldatum" => flowSegment.ContinueWith(HandleDateFlow),
            _ => flowSegment
        };

        // Removal runs after the sub-flow so that CurrentDataRequest stays set while EnterDateFlow
        // reads its constraints.
        return flowSegment
            .ThenExecuteAction(RemoveDataRequest)
            .ContinueWith(CheckDataRequests);
    }

    private void RemoveDataRequest()
    {
        if (CurrentDataRequest != null)
        {
            DataRequests.Remove(CurrentDataRequest);
            CurrentDataRequest = null;
        }
    }

    private IEnumerable<BaseType> SendRequestedDataFlow()
    {
        // The branch follows DoSendRequestedData's result: true means the call completed, even if
        // the declaration was rejected, and false means the call faulted or did not complete.
        return CreateANewFlow().ThenExecuteAction(DoSendRequestedData, T_SendRequestedData_Title, null, T_SendRequestedData_Notice)
            .BranchIn(SendRequestedDataSuccessFlow, SendRequestedDataFailedFlow);
    }

    private IEnumerable<BaseType> SendRequestedDataSuccessFlow()
    {
        return CreateANewFlow().ThenExecuteAction(CheckIsAccepted)
            .BranchIn(UploadDeclarationSuccessFlow, RejectedMessageFlow);
    }

    private bool CheckIsAccepted() => IsAccepted;

    private IEnumerable<BaseType> SendRequestedDataFailedFlow()
    {
        return CreateANewFlow()
            .FollowedByNotice(NoticeType.Error, T_SendRequestedDataError_Title, T_SendRequestedDataError_Body)
            .FollowedByHtmlMessage(T_SendRequestedDataError_Description, 1000);
    }

    private bool HasOpenRequests()
    {
      return DataRequests.Any();
    }

    private async Task<bool> DoSendRequestedData(RobinExecuteTaskType arg)
    {
        if (FlowController != null) FlowController.MessageFactory.TrackActionCommands = true;

        DiResolver.LogService.Log(this, "Command", "Common_SendingRequestedData".Translate());
        // The continuation runs whether the task succeeded or not, so HandlingDeclaration is
        // cleared in both cases, and t.Result is read only after a successful completion.
        var result = await DeclarationController.SendRequestedData(DeclarationKey, RequestedData.ToArray()).ContinueWith(t =>
        {
            DeclarationController.HandlingDeclaration = null;

            if (t.IsCompletedSuccessfully)
            {
                DiResolver.LogService.Log(this, "Command", "Common_SendingRequestedData_Success".Translate());
                // The explanation status is stored in lower case, or as null when the server sends
                // none.
                ExplanationStatus = t.Result.ExplanationStatus?.ToLower();
                InternalStatus = t.Result.InternalStatus;

                if (t.Result.Status == RobinDeclarationStatus.Accepted)
                {
                    IsAccepted = true;
                    DiResolver.LogService.Log(this, "Command", "Common_SendingRequestedDataStatus_Accepted".Translate());
                }
                else if (t.Result.Status == RobinDeclarationStatus.Rejected)
                {
                    DiResolver.LogService.Log(this, "Command", "Common_SendingRequestedDataStatus_Rejected".Translate());
                }

                return true;
            }

            AppData.TrackError(t.Exception);
            DiResolver.LogService.Log(this, "Command", "Common_SendingRequestedData_Failed".Translate());
            return false;
        });

        // Feedback is sent only after a completed call, and only then is true returned.
        if (result) await SendFeedback();

        return result;
    }

    /// <summary>
    /// Filled by GetInsured; the buttons in ShowInsuredFlow are built from these entries.
    /// </summary>
    private List<DeclarationInsured>? Insured { get; set; }
    /// <summary>
    /// Set by the "other insured" button and by the yes/no answer; SelectedOtherInsured reads it to
    /// choose a branch.
    /// </summary>
    private bool OtherInsured { get; set; }
    private string? OtherRelationNumber { get; set; }
    private DateTime OtherBirthDate { get; set; }

    private IEnumerable<BaseType> HandleInsuredFlow()
    {
        return CreateANewFlow().FollowedByHtmlMessage(T_Insured_Description, 1000)
            .ThenExecuteAction(GetInsured, true)
            .BranchIn(ShowInsuredFlow, NoInsuredFlow);
    }

    private IEnumerable<BaseType> ShowInsuredFlow()
    {
        var flowSegment = CreateANewFlow();

        // One button per known insured person, with the current user shown as T_Me, followed by
        // buttons for "multiple" and "other". A missing relation number or birth date is sent as
        // an empty string.
        var actions = Insured?
              .ShowYearOfBirth()
              .Select(q => new UserInputAction
              {
                ActionText = q.IsCurrentUser ? T_Me : q.DisplayName,
                Action = async p => RequestedData.Add(new("behandelde") { { "relatienummer_BSN", q.Relationnumber ?? string.Empty }, { "geboortedatum", q.Birthdate ?? string.Empty } })
              })
              .Concat(new UserInputAction[]
              {
                NewInputAction(T_MultipleInsured, async p => RequestedData.Add ( new("behandelde") { { "relatienummer_BSN", "multiple" } }) ),
                NewInputAction(T_OtherInsured, async p => OtherInsured = true, "#DeclarationOtherInsured")
              }).ToArray();

        // Choosing a listed person or "multiple" adds the answer at once and ends with an empty
        // segment; only "other" leads on to the confirmation step.
        return flowSegment.ThenWaitForUserInput(actions)
            .ThenExecuteAction(SelectedOtherInsured)
            .BranchIn(VerifyOtherInsuredFlow, () => CreateANewFlow());
    }

    private IEnumerable<BaseType> VerifyOtherInsuredFlow()
    {
        // Yes goes on to OtherInsuredFlow, while No sets the flag to false and ends the sub-flow
        // with no answer added for this request.
        return CreateANewFlow().FollowedByMessage(T_OtherInsured_Question, 1000)
            .ThenWaitForUserInput(new UserInputAction[]
            {
                NewInputAction(T_Yes, async p => OtherInsured = true),
                NewInputAction(T_No, async p => OtherInsured = false)
            })
            .ThenExecuteAction(SelectedOtherInsured)
            .BranchIn(OtherInsuredFlow, () => CreateANewFlow());
    }

    private IEnumerable<BaseType> OtherInsuredFlow()
    {
        return CreateANewFlow().FollowedByMessage(T_RelationNumber_Question, 1000)
            .ThenWaitForRelationNumberInput(value => OtherRelationNumber = value)
            .FollowedByMessage(T_BirthDate_Question, 1000)
            .ThenWaitForBirthDateInput(value =>
            {
                // A missing date falls back to DateTime.MinValue, which is sent as 0001-01-01; the
                // time is cut off so only the day counts.
                var date = value ?? DateTime.MinValue;
                OtherBirthDate = new DateTime(date.Year, date.Month, date.Day, 0, 0, 0, DateTimeKind.Unspecified);
            })
            .ThenExecuteAction(() =>
            {
                // Sent as the relation number plus a birth date formatted as year-month-day, for
                // example 1985-03-07.
                RequestedData.Add(new("behandelde")
                {
                    { "relatienummer_BSN", OtherRelationNumber ?? string.Empty },
                    { "geboortedatum", OtherBirthDate.ToString("yyyy-MM-dd") }
                });
            });
    }

    private IEnumerable<BaseType> NoInsuredFlow()
    {
        return CreateANewFlow()
            .FollowedByNotice(NoticeType.Error, T_NoInsured_Title, T_NoInsured_Body);
    }

    private async Task<bool> GetInsured()
    {
        // Faults are logged and turned into false, which leads to NoInsuredFlow instead of an
        // exception.
        return await DeclarationController.GetInsured().ContinueWith(t =>
        {
            if (t.IsCompletedSuccessfully)
            {
                Insured = t.Result;
                return true;
            }

            AppData.TrackError(t.Exception);
            return false;
        });
    }

    private bool SelectedOtherInsured() => OtherInsured;

    /// <summary>
    /// Set only by the "enter date" button; the other two buttons add their answer straight away.
    /// </summary>
    private bool EnterDate { get; set; }
    private DateTime EnteredDate { get; set; }

    private IEnumerable<BaseType> HandleDateFlow()
    {
        return CreateANewFlow().FollowedByHtmlMessage(T_Date_Description, 1000)
            .ThenWaitForUserInput(new UserInputAction[]
            {
                NewInputAction(T_EnterDate, async p => EnterDate = true),
                NewInputAction(T_MultipleDates, async p => RequestedData.Add(new("behandeldatum"){ { "behandeldatum", "multiple" } }) ),
                NewInputAction(T_NoDate, async p => RequestedData.Add(new("behandeldatum"){ { "behandeldatum", "none" } }) )
            })
            .ThenExecuteAction(SelectedEnterDate)
            .BranchIn(EnterDateFlow, () => CreateANewFlow());
    }

    private IEnumerable<BaseType> EnterDateFlow()
    {
        // The upper limit is one day before MaxDate, so MaxDate itself is excluded: a MaxDate on
        // the first of a month allows up to the last day of the month before. With no constraints,
        // both limits are null.
        return CreateANewFlow().FollowedByMessage(T_Date_Question, 1000)
            .ThenWaitForDateInput(CurrentDataRequest?.Constraints?.MinDate, CurrentDataRequest?.Constraints?.MaxDate?.AddDays(-1), value => EnteredDate = new DateTime(
                value.HasValue ? value.Value.Year : DateTime.MinValue.Year, value.HasValue ? value.Value.Month : DateTime.MinValue.Month, value.HasValue ? value.Value.Day : DateTime.MinValue.Day, 0, 0, 0, DateTimeKind.Unspecified))
            .ThenExecuteAction(() =>
            {
                // Stored as year-month-day text under the same key as the request Id.
                RequestedData.Add(new("behandeldatum")
                {
                    { "behandeldatum", EnteredDate.ToString("yyyy-MM-dd") }
                });
            });
    }

    private bool SelectedEnterDate() => EnterDate;

    /// <summary>
    /// Texts used by the notices, messages and buttons of the flow steps above; each is grouped by
    /// the step that shows it.
    /// </summary>
    public string T_MissingData_Title { get; private set; }
    public string T_MissingData_Body { get; private set; }

    public string T_SendRequestedData_Title { get; private set; }
    public string T_SendRequestedData_Notice { get; private set; }
    public string T_SendRequestedDataError_Title { get; private set; }
    public string T_SendRequestedDataError_Body { get; private set; }
    public string T_SendRequestedDataError_Description { get; private set; }

    public string T_Insured_Description { get; private set; }
    public string T_Me { get; private set; }
    public string T_MultipleInsured { get; private set; }
    public string T_OtherInsured { get; private set; }
    public string T_OtherInsured_Question { get; private set; }
    public string T_RelationNumber_Question { get; private set; }
    public string T_BirthDate_Question { get; private set; }
    public string T_NoInsured_Title { get; private set; }
    public string T_NoInsured_Body { get; private set; }

    public string T_Date_Description { get; private set; }
    public string T_EnterDate { get; private set; }
    public string T_MultipleDates { get; private set; }
    public string T_NoDate { get; private set; }
    public string T_Date_Question { get; private set; }
}

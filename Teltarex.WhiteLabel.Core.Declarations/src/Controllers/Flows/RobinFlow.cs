/*
 * Drives one declaration through a chain of flow steps: start the declaration, wait for the user's
 * files, upload them for processing, then poll the status until it is accepted, rejected, asks for
 * more data, or polling gives up. Each action returns a bool, and BranchIn uses it to pick the
 * success or the failure flow. The branch methods read fields that the action before them sets.
 * DoStartDeclaration sets DeclarationKey, which the upload, polling and retry steps use.
 * DoCheckStatus sets GetStatusFailed, RequestData and DataRequests, which StatusNotAcceptedFlow
 * reads. RobinErrorCode, set when the upload fails, picks translated failure texts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.BL.Api;
using Teltarex.WhiteLabel.Core.BL.Exceptions;
using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Core.Contracts;
using Teltarex.WhiteLabel.Core.Controllers.Flows.Types;
using Teltarex.WhiteLabel.Core.Controllers.Contracts;
using Teltarex.WhiteLabel.Core.DAL;
using Teltarex.WhiteLabel.Core.SAL.Responses;
using Teltarex.WhiteLabel.Core.Declarations.Shared.BL;
using Zaldenia.Core.Attributes;
using Zaldenia.Core.BL;
using static Zaldenia.Core.DiResolver;
using static Zaldenia.Core.Extensions;
using Zaldenia.Core.Interactions;

namespace Teltarex.WhiteLabel.Core.Controllers.Flows
{
    public class RobinFlow : BaseRobinFlow
    {
        public string T_DeclarationWillBeChecked { get; private set; }
        public string T_CheckingDeclaration_Body_1 { get; private set; }
        public string T_CheckingDeclaration_Body_2 { get; private set; }
        public string T_CheckingDeclaration_Notice { get; private set; }
        public string T_CheckingDeclaration_Notice_Excuse { get; private set; }
        public string T_DeclarationIsChecked { get; private set; }
        
        public string T_StartDeclaration_Failed_Title { get; private set; }
        public string T_StartDeclaration_Failed_Body { get; private set; }

        /// <summary>
        /// These delays come from the translation table as strings and are parsed in DoCheckStatus.
        /// A value that is not an integer falls back to the matching DeclarationConstants value.
        /// </summary>
        [Translate("AppSettings_Declarations_Robin_ExcuseMessageDelay")]
        public string T_ExcuseMessageDelay { get; private set; }
        [Translate("AppSettings_Declarations_Robin_InitialStatusDelay")]
        public string T_InitialStatusDelay { get; private set; }
        [Translate("AppSettings_Declarations_Robin_FetchStatusDelay")]
        public string T_FetchStatusDelay { get; private set; }

        /// <summary>
        /// Set once five status requests in a row have failed. StatusNotAcceptedFlow then sends the
        /// flow down the same branch as an accepted declaration.
        /// </summary>
        private bool GetStatusFailed { get; set; }
        /// <summary>
        /// Set when the server answers RequestData, so StatusNotAcceptedFlow runs RequestDataFlow
        /// instead of RejectedFlow.
        /// </summary>
        private bool RequestData { get; set; }
        /// <summary>
        /// Stays null unless an upload fails with a MagApiNotSuccessException. While it is null,
        /// every failure text falls back to the generic translations.
        /// </summary>
        private string RobinErrorCode { get; set;  }
        /// <summary>
        /// Filled only by a RequestData status and handed to the RequestDataFlow sub-flow.
        /// </summary>
        private List<DataRequest>? DataRequests { get; set; }

        public RobinFlow(DeclarationToSend declaration)
            : base(declaration)
        {
        }
        
        protected override IEnumerable<BaseType> CreateTypes()
        {
            // Only a started declaration moves on to file input. A failed start shows a bad notice
            // and ends the flow.
            return CreateANewFlow()
                .ThenExecuteAction(DoStartDeclaration, true)
                .BranchIn(StartDeclarationSuccessFlow, StartDeclarationFailedFlow);
        }

        private async Task<bool> DoStartDeclaration()
        {
            // A faulted start is tracked and yields false. On success the returned NotaId becomes
            // the key used by every later server call, and it is also marked as the declaration
            // being handled.
            return await DeclarationController.StartDeclaration(Declaration.AttemptNumber, Declaration.NotaIdPreviousAttempt).ContinueWith(t =>
            {
                if (t.IsFaulted)
                {
                    AppData.TrackError(t.Exception!);
                    return false;
                }

                DeclarationKey = t.Result.NotaId;
                DeclarationController.HandlingDeclaration = DeclarationKey;

                return true;
            });
        }
        
        private IEnumerable<BaseType> StartDeclarationSuccessFlow()
        {
            return CreateANewFlow()
                .ThenWaitForFileInput(T_NotaAdded)
                .BranchIn(FileInputSuccessFlow, FileInputFailedFlow);
        }

        private IEnumerable<BaseType> StartDeclarationFailedFlow()
        {
            return CreateANewFlow()
                .FollowedByNotice(NoticeType.Bad, T_StartDeclaration_Failed_Title, T_StartDeclaration_Failed_Body);
        }
        
        private IEnumerable<BaseType> FileInputSuccessFlow()
        {
            // The subtitle is evaluated when the step runs, so it counts the files actually added.
            // Fewer than two files use T_File, for example 1 gives the singular text, and 3 files
            // use T_Files formatted with 3.
            return CreateANewFlow()
                .ThenExecuteAction(
                    StartProcessDeclaration,
                    () => T_UploadNota_Title,
                    () => string.Format(Declaration.Files.Count < 2 ? T_File : T_Files, Declaration.Files.Count),
                    () => T_CheckingDeclaration_Notice
                )
                .BranchIn(StartProcessDeclarationSuccessFlow, StartProcessDeclarationFailedFlow);
        }
        
        private async Task<bool> StartProcessDeclaration(RobinExecuteTaskType type)
        {
            LogService.Log(this, "Command", "Common_DeclarationUploaded".Translate());

            // Set before the upload starts, so it stays set whether the upload succeeds or fails.
            SelfArrangeFlowController.RestartDisabled = true;

            // Kept for the failure subtitle and for RequestDataFlow, which both run after this
            // method.
            NumberOfDeclarationFiles = Declaration.Files.Count;
            return await DeclarationController.StartProcessDeclaration(DeclarationKey, Declaration.RobinFiles).ContinueWith(t =>
            {
                LogService.Log(this, "Command", ("Common_DeclarationUpload_" + (t.IsFaulted ? "Failed" : "Success")).Translate());
                
                if (!t.IsFaulted)
                {
                    return true;
                }

                // Only a MagApiNotSuccessException, unwrapped by GetException, yields an error
                // code. Other failures leave RobinErrorCode as it was, so the generic texts are
                // shown.
                if (Common.Utils.GetException(t.Exception!) is MagApiNotSuccessException exception)
                {
                    RobinErrorCode = DeclarationController.GetRobinErrorCode(exception);
                }
            
                // A failed upload stops marking this key as the declaration being handled, just as
                // a final status or a polling failure does.
                DeclarationController.HandlingDeclaration = null;
                AppData.TrackError(t.Exception!, new Dictionary<string, string>
                {
                    { "NotaId", DeclarationKey ?? string.Empty },
                });

                return false;
            });
        }

        private IEnumerable<BaseType> StartProcessDeclarationSuccessFlow()
        {
            return CreateANewFlow()
                .ThenExecuteAction(DoCheckStatus, T_DeclarationWillBeChecked, null, T_CheckingDeclaration_Notice)
                .BranchIn(UploadDeclarationSuccessFlow, StatusNotAcceptedFlow);
        }
        
        private IEnumerable<BaseType> StartProcessDeclarationFailedFlow()
        {
            return CreateANewFlow()
                .ThenExecuteAction(DisableRestartQuestion)
                .FollowedByNotice(() => RobinTranslateExists(RobinErrorCode, RobinTranslateType.Title, out _) ? NoticeType.Good : NoticeType.Bad, GetDeclareFailureTitle, GetDeclareFailureSubTitle)
                .ContinueWith(ShowDeclareDescription);
        }
        
        private IEnumerable<BaseType> StatusNotAcceptedFlow()
        {
            // A polling failure goes to UploadDeclarationSuccessFlow like an accepted declaration.
            // Otherwise RequestData picks between the data request sub-flow and the rejection.
            return CreateANewFlow()
                .ThenExecuteAction(DisableRestartQuestion)
                .ThenExecuteAction(IsGetStatusFailed)
                .BranchIn(UploadDeclarationSuccessFlow, () => CreateANewFlow()
                    .ThenExecuteAction(IsRequestData)
                    .BranchIn(RequestDataFlow, RejectedFlow));
        }

        private IEnumerable<BaseType> RequestDataFlow()
        {
            // Without a FlowController no sub-flow can be built, so an empty flow is returned.
            return FlowController?.GetFlowAsSubFlow(new RequestDataFlow(Declaration, DeclarationKey, DataRequests, NumberOfDeclarationFiles)) ?? CreateANewFlow();
        }
        
        private IEnumerable<BaseType> RejectedFlow()
        {
            // After the rejection text the user picks retry or cancel. Cancel completes at once
            // and starts nothing.
            return RejectedMessageFlow()
                .ThenWaitForUserInput(
                    NewInputAction(T_RetryDeclaration, StartRetryFlow),
                    NewInputAction(T_CancelDeclaration, type => Task.CompletedTask)
                );
        }
        
        private async Task StartRetryFlow(BaseType type)
        {
            var declarationNr = Declaration.AttemptNumber;
            LogService.Log(this, "Command", "Common_StartRetryDeclaration".Translate());
            if (FlowController != null)
            {
                // Starts the next attempt as a child flow. For example, attempt 1 starts a
                // DeclarationFlow with 2, passing the current key, or an empty string when there
                // is none.
                await FlowController.StartChildFlow(new DeclarationFlow(++declarationNr, DeclarationKey ?? string.Empty));
            }
        }

        /// <summary>
        /// Polls the status of DeclarationKey until it reaches a final status or five requests in a
        /// row fail. It updates the running step's texts while it waits, and sends feedback unless
        /// polling failed.
        /// </summary>
        private async Task<bool> DoCheckStatus(RobinExecuteTaskType? type)
        {
            LogService.Log(this, "Command", "Common_CheckingDeclarationStatus".Translate());
            var processing = true;
            var result = false;
            var attempts = 0;
            var errorCount = 0;
            var excuseMessageDelay = int.TryParse(T_ExcuseMessageDelay, out var i) ? i : DeclarationConstants.ExcuseMessageDelay;
            var initialStatusDelay = int.TryParse(T_InitialStatusDelay, out var j) ? j : DeclarationConstants.InitialStatusDelay;
            var fetchStatusDelay = int.TryParse(T_FetchStatusDelay, out var k) ? k : DeclarationConstants.FetchStatusDelay;

            // Not awaited, so polling goes on at once. After excuseMessageDelay the notice changes
            // to the excuse text, unless polling has already stopped.
            Task.Run(async () =>
            {
                await Task.Delay(excuseMessageDelay);

                if (!processing)
                {
                    return;
                }
                
                type?.UpdateNoticeMessage(T_CheckingDeclaration_Notice_Excuse);
            });

            do
            {
                attempts++;
                // The first poll waits initialStatusDelay and every later poll waits
                // fetchStatusDelay.
                await Task.Delay(attempts == 1 ? initialStatusDelay : fetchStatusDelay);
                
                // The loader text alternates: attempts 1, 3, 5 show Body_2, and attempts 2, 4 show
                // Body_1.
                type?.UpdateLoaderMessage(attempts % 2 == 0 ? T_CheckingDeclaration_Body_1 : T_CheckingDeclaration_Body_2, null);
                
                // The continuation is awaited, so the loop condition sees the processing value it
                // set.
                await DeclarationController.GetDeclarationStatus(DeclarationKey).ContinueWith(t =>
                {
                    if (t.IsFaulted)
                    {
                        // The logged count is taken before the increment, so the first failure
                        // logs 0.
                        AppData.TrackError(t.Exception!, new Dictionary<string, string>
                        {
                            { "ErrorCount", errorCount.ToString() },
                        });

                        // Counts only consecutive failures. The fifth one in a row ends the loop
                        // with result false.
                        if (++errorCount >= 5)
                        {
                            GetStatusFailed = true;
                            processing = false;
                            DeclarationController.HandlingDeclaration = null;
                            LogService.Log(this, "Command", "Common_CheckingDeclarationStatus_Failed".Translate());
                        }

                        return;
                    }

                    // Any successful response resets the count. For example, 4 failures, then a
                    // success, then 4 more failures does not stop polling.
                    errorCount = 0;
                    
                    // Any status other than these three leaves processing true, so polling goes on
                    // with no limit on the number of attempts.
                    switch (t.Result.Status)
                    {
                        case RobinDeclarationStatus.Accepted:
                        case RobinDeclarationStatus.Rejected:
                        case RobinDeclarationStatus.RequestData:
                            processing = false;
                            ExplanationStatus = t.Result.ExplanationStatus?.ToLower();
                            InternalStatus = t.Result.InternalStatus;
                            result = t.Result.Status == RobinDeclarationStatus.Accepted;
                            break;
                    }

                    // Accepted and Rejected stop marking the declaration as handled. RequestData
                    // keeps it marked for the follow-up data request.
                    switch (t.Result.Status)
                    {
                        case RobinDeclarationStatus.Accepted:
                            DeclarationController.HandlingDeclaration = null;
                            LogService.Log(this, "Command", "Common_CheckingDeclarationStatus_Accepted".Translate());
                            break;
                        case RobinDeclarationStatus.Rejected:
                            DeclarationController.HandlingDeclaration = null;
                            LogService.Log(this, "Command", "Common_CheckingDeclarationStatus_Rejected".Translate());
                            break;
                        case RobinDeclarationStatus.RequestData:
                            RequestData = true;
                            DataRequests = t.Result.DataRequests;
                            LogService.Log(this, "Command", "Common_CheckingDeclarationStatus_RequestData".Translate());
                            break;
                    }
                });
            } while (processing);

            type?.UpdateLoaderMessage(T_DeclarationIsChecked, null);
            
            // Feedback is sent after every final status, but never after a polling failure.
            if (!GetStatusFailed)
            {
                await SendFeedback();
            }

            return result;
        }
        
        private bool IsGetStatusFailed()
        {
            return GetStatusFailed;
        }
        
        private bool IsRequestData()
        {
            return RequestData;
        }

        private string GetDeclareFailureTitle()
        {
            return RobinTranslateExists(RobinErrorCode, RobinTranslateType.Title, out var title) ? title : T_NotaAdded_Error_Title;
        }
        
        private string GetDeclareFailureSubTitle()
        {
            // Without a translated subtitle, the file count captured before the upload gives the
            // singular or plural file text.
            return RobinTranslateExists(RobinErrorCode, RobinTranslateType.SubTitle, out var title) ? title : string.Format(NumberOfDeclarationFiles < 2 ? T_File : T_Files, NumberOfDeclarationFiles);
        }
        
        private IEnumerable<BaseType> ShowDeclareDescription()
        {
            // The description is shown as HTML only when a translation exists. Otherwise an empty
            // flow is appended.
            return RobinTranslateExists(RobinErrorCode, RobinTranslateType.Description, out var description) ? CreateANewFlow().FollowedByHtmlMessage(description) : CreateANewFlow();
        }

        /// <summary>
        /// Looks up the key Robin_Error_{code}_{type}; for example, code E12 with Title gives
        /// Robin_Error_E12_Title. A blank code returns false with null. A translation that is blank
        /// or equals the key itself counts as missing.
        /// </summary>
        private bool RobinTranslateExists(string? code, RobinTranslateType type, out string translate)
        {
            translate = null;

            if (string.IsNullOrWhiteSpace(code))
            {
                return false;
            }

            var key = $"Robin_Error_{RobinErrorCode}_{type}";
             translate = key.Translate();
            return !string.IsNullOrWhiteSpace(translate) && translate != key;
        }
    }
}

/*
 * Runs one chat bot conversation as a sequence of flow steps. The flow connects first, then
 * alternates between showing the latest bot response, waiting for the user and sending that input
 * with Continue. The loop stops when the response ends the conversation or a request fails.
 * LatestResponse, ConversationId and LatestUserInput carry state between the async actions and the
 * step builders. Text pushed through ChatBotFlowController while no step is waiting is kept in
 * MessageToBeSend and used by the next wait step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.BL.API.Responses;
using Teltarex.WhiteLabel.Core.BL.API.Responses.Types;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Core.Controllers.Flows.Types;
using Teltarex.WhiteLabel.Core.DAL;
using MvvmCross;

namespace Teltarex.WhiteLabel.Core.Controllers.Flows
{
    public class ChatBotFlow : BaseFlow
    {
        #region Properties

        private ChatBotController Controller => Mvx.IoCProvider.Resolve<ChatBotController>();
        public string ConversationId { get; private set; }
        public bool WaitingForUserInput { get; set; }
        /// <summary>
        /// Hides the base member; ChatBotActionType writes this property through a ChatBotFlow
        /// reference, and Continue reads it.
        /// </summary>
        public new string LatestUserInput { get; set; }

        private BaseResponse LatestResponse { get; set; }

        [Zaldenia.Core.Attributes.Translate("Flows_ChatBotFlow_ConnectError_Title")]
        public string T_ConnectError_Title { get; private set; }
        [Zaldenia.Core.Attributes.Translate("Flows_ChatBotFlow_ConnectError_Body")]
        public string T_ConnectError_Body { get; private set; }

        [Zaldenia.Core.Attributes.Translate("Flows_ChatBotFlow_GeneralError_Title")]
        public string T_GeneralError_Title { get; private set; }
        [Zaldenia.Core.Attributes.Translate("Flows_ChatBotFlow_GeneralError_Body")]
        public string T_GeneralError_Body { get; private set; }

        private string MessageToBeSend { get; set; }
        #endregion


        public override void Start()
        {
            if (FlowController is ChatBotFlowController controller)
            {
                // Unsubscribing before subscribing keeps one handler attached when Start runs more
                // than once. Without it, each message would be handled twice.
                controller.OnInputSend -= ChatBotFlowControllerOnInputSend;
                controller.OnInputSend += ChatBotFlowControllerOnInputSend;
            }
            base.Start();
        }

        protected override IEnumerable<BaseType> CreateTypes()
        {
            // The boolean returned by Connect selects the next branch: GetOutput on success, the
            // connect error otherwise.
            return CreateANewFlow()
                .ThenExecuteAction(Connect)
                .BranchIn(GetOutput, ShowConnectError);
        }

        public override void FinishFlow()
        {
            if (FlowController is ChatBotFlowController controller)
            {
                controller.OnInputSend -= ChatBotFlowControllerOnInputSend;
            }
            base.FinishFlow();
        }

        #region Async connection

        private async Task<bool> Connect()
        {


            // A fault, including the DataNotLoadedException thrown for a null response, is tracked
            // and turned into false. No exception leaves this method.
            var result = await Controller.Connect()   
                .ContinueWith(t =>
                {
                    if (t.IsCompleted && !t.IsFaulted && !t.IsCanceled)
                    {
                        LatestResponse = t.Result;
                        // Kept for every later Continue call in the conversation.
                        ConversationId = t.Result.ConversationId;
                        return true;
                    }
                    AppData.TrackError(t.Exception);
                    LatestResponse = null;
                    return false;
                });

            return result;
        }

        private async Task<bool> Continue()
        {
            // The input is cleared before sending so a later turn cannot resend the same text.
            var sendInput = LatestUserInput;
            LatestUserInput = null;
            // The delay starts before the request and is awaited after it. A fast response still
            // waits for the rest of MinimumResponseDelay; a slower one adds no extra wait.
            var delay = Task.Delay(ChatBotConstants.MinimumResponseDelay);

            var result = await Controller.Continue(ConversationId, sendInput)
                .ContinueWith(t =>
                {
                    if (t.IsCompleted && !t.IsFaulted && !t.IsCanceled)
                    {
                        LatestResponse = t.Result;
                        return true;
                    }
                    AppData.TrackError(t.Exception);
                    LatestResponse = null;
                    return false;
                });

            await delay;
            return result;
        }

        #endregion
        #region CreateTypes helpers

        private IEnumerable<BaseType> GetOutput()
        {
            var output = CreateANewFlow();

            Button[] buttons = null;

            if (LatestResponse is ConnectResponse connectResponse)
            {
                output = output.FollowedByAvatar(connectResponse.Avatar);

                // Animation is used only when the greeting holds two or more entries; a null
                // Conversation gives null, which counts as false.
                var shouldAnimate = connectResponse.Conversation?.Length > 1;
                output = output.FollowedByChatBotMessages(connectResponse.ToMessageTypes(out buttons), true,
                    shouldAnimate);

                // Replaces the buttons returned by ToMessageTypes with the ones from
                // GetLastButtons.
                buttons = connectResponse.GetLastButtons();

            }
            else if (LatestResponse is ContinueResponse continueResponse)
            {
                output = output.FollowedByChatBotMessages(continueResponse.ToMessageTypes(out buttons));
                // An ending response raises OnChatEnded and replaces the input step with the
                // feedback step, so Continue is not scheduled again.
                if (continueResponse.EndConversation)
                {
                    (FlowController as ChatBotFlowController)?.ChatEnded();
                    return output.ThenWaitForFeedback();
                }
            }

            // Pending text is taken once and cleared, so it fills only the next wait step.
            var messageToBeSend = MessageToBeSend;
            MessageToBeSend = null;
            // For each button, the visible title becomes the action text, and tapping it stores
            // the button's Response as the next input. For example, the title "Yes please" gives
            // the identifier "yes_please".
            output = output.ThenWaitForChatBotUserAction(messageToBeSend, buttons?.Select(q =>
                new UserInputAction
                {
                    Action = async type =>
                    {
                        LatestUserInput = q.Response;
                    },
                    ActionText = q.Title,
                    Identifier = q.Title?.ToLower().Replace(" ", "_")
                }).ToArray());

            // Each successful Continue calls GetOutput again to build the next turn. A failed
            // Continue shows the general error and ends with an empty flow.
            output = output.ThenExecuteAction(Continue, true).BranchIn(GetOutput, ShowError);

            return output;
        }

        private IEnumerable<BaseType> ShowError()
        {
            ShowError(T_GeneralError_Title, T_GeneralError_Body);
            return CreateANewFlow();
        }

        private IEnumerable<BaseType> ShowConnectError()
        {
            ShowError(T_ConnectError_Title, T_ConnectError_Body);
            return CreateANewFlow();
        }

        #endregion

        private void ChatBotFlowControllerOnInputSend(object sender, string message)
        {
            // Text that arrives while a wait step is listening is handled by ChatBotActionType.
            // Only text that arrives otherwise is queued here.
            if (!WaitingForUserInput)
            {
                MessageToBeSend = message;
            }
        }
    }
}

/*
 * Flow step that waits for the user's reply in a chat bot conversation. A preset Message is
 * submitted at once. Otherwise the step marks the flow as waiting, listens for input from
 * ChatBotFlowController, shows any buttons and scrolls the chat. DoAction replaces the buttons
 * with the user's message, stores the text in ChatBotFlow.LatestUserInput for the next Continue
 * request, and finishes the step. Finish and Stop detach the input handler.
 */
using System.Linq;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.BL.Messages;

namespace Teltarex.WhiteLabel.Core.Controllers.Flows.Types
{
    public class ChatBotActionType : ActionType
    {
        public string Message { get; set; }

        public Flows.ChatBotFlow ChatBotFlow => Flow as Flows.ChatBotFlow;

        protected override async void Start()
        {
            // The text queued by ChatBotFlow while no step was waiting is submitted straight away,
            // with no buttons or subscription.
            if (!string.IsNullOrWhiteSpace(Message))
            {
                DoAction(Message);
                return;
            }

            // WaitingForUserInput decides which handler takes pushed text: this step while true,
            // ChatBotFlow's queue while false.
            if (FlowController is ChatBotFlowController controller && ChatBotFlow!=null && !ChatBotFlow.IsFinished)
            {
               ChatBotFlow.WaitingForUserInput = true;
                controller.OnInputSend -= ChatBotFlowControllerOnInputSend;
                controller.OnInputSend += ChatBotFlowControllerOnInputSend;
            }

            if (Buttons != null && Buttons.Any())
            {
                var buttonmsgs = Buttons.Select(GetButtonMessageForUserInput).ToArray();
                ButtonMessages.AddRange(buttonmsgs);
                await AddRange(buttonmsgs);
            }

            // When the previous step holds fresh, non-history bot messages, the view scrolls to
            // the first of them so a reply is read from the top. In all other cases it scrolls to
            // the end.
            if (Flow?.Types != null && Flow.Types.Any())
            {
                var currentindex = Flow.Types.IndexOf(this);
                if (currentindex > 0)
                {
                    var last = Flow.Types[currentindex - 1] as ChatBotMessageBulkType;
                    if (last != null && !last.IsHistory)
                    {
                        if (last.IndexOfFirstMessage.HasValue)
                        {
                            ScrollTo(last.IndexOfFirstMessage.Value, false);
                            return;
                        }
                    }
                }
            }
            ScrollToEnd();
        }

        protected override async void DoAction(object param)
        {
            if(ChatBotFlow!=null)
            {
                // Clearing the flag first sends any further pushed text to ChatBotFlow's queue
                // rather than back into this step.
                ChatBotFlow.WaitingForUserInput = false;
            }
            base.DoAction(param);
            // Only string input is handled further; any other parameter reaches base.DoAction
            // only.
            if (param is string input)
            {
                UserInteracted();

                await RemoveRange(ButtonMessages);

                var inputMessage = FlowController?.MessageFactory.GetMessage(input);
                if (inputMessage != null)
                {
                    await Add(inputMessage);
                }
                // With no FlowController the expression gives null, then true, so the delay is
                // still applied.
                if (!FlowController?.DisableDelays ?? true)
                {
                    await Task.Delay(FinishedDelay);
                }
                if (ChatBotFlow!=null)
                {
                    // ChatBotFlow.Continue reads this value and clears it after the step finishes.
                    ChatBotFlow.LatestUserInput = input;
                }

                Finish();
            }
        }

        protected override void Finish()
        {
            if (FlowController is ChatBotFlowController controller)
            {
                controller.OnInputSend -= ChatBotFlowControllerOnInputSend;
            }
            base.Finish();
        }

        public override void Stop()
        {
            base.Stop();

            if (Flow != null)
            {
                if (FlowController is ChatBotFlowController controller)
                {
                    controller.OnInputSend -= ChatBotFlowControllerOnInputSend;
                }
            }
        }

        private void ChatBotFlowControllerOnInputSend(object sender, string message)
        {
            // Text is ignored unless the flow is still marked as waiting.
            if (ChatBotFlow is Flows.ChatBotFlow flow && flow.WaitingForUserInput)
            {
                DoAction(message);
            }
        }
    }
}

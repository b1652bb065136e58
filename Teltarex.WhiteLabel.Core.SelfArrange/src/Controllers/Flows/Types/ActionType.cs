/*
 * Shows a set of buttons built from UserInputAction entries, and on a press removes them, echoes
 * the chosen text as a user message, runs that entry's action, resets the timer service and
 * finishes so the flow advances. Start builds the ButtonMessage items and keeps them in
 * ButtonMessages so DoAction can remove the same instances later. Each button's Command routes to
 * CanDoAction and DoAction, and DoAction uses a semaphore and the ButtonClicked flag so that only
 * its first call does any work.
 */
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.BL.Messages;
using Teltarex.WhiteLabel.Core.Commands;
using Zaldenia.Core;
using MvvmCross;

namespace Teltarex.WhiteLabel.Core.Controllers.Flows.Types;

public class ActionType : BaseSelfArrangeType
{
    private SemaphoreSlim DoActionSemaphore { get; } = new(1, 1);

    private bool ButtonClicked { get; set; }

    public UserInputAction[] Buttons { get; set; }

    protected List<ButtonMessage> ButtonMessages { get; set; } = [];

    /// <summary>
    /// Re-read from the translation on every access; any text that isn't an integer falls back to
    /// the shared default.
    /// </summary>
    protected int MaxButtonTextLength =>
        int.TryParse("AppSettings_SelfArrange_MaxButtonLength".Translate(), out var value)
            ? value
            : Common.SelfArrangeConstants.DefaultButtonTextLength;

    protected override async void Start()
    {
        // Start never calls Finish, so the step only advances through DoAction; with no buttons it
        // just scrolls.
        if (Buttons is { Length: > 0 })
        {
            var buttonMessages = Buttons.Select(GetButtonMessageForUserInput).ToArray();
            ButtonMessages.AddRange(buttonMessages);
            await AddRange(buttonMessages);
        }

        ScrollToEnd();
    }

    protected ButtonMessage GetButtonMessageForUserInput(UserInputAction input)
    {
        var trackCommands = this.FlowController?.MessageFactory.TrackActionCommands ?? false;

        var actionText = input.ActionText;
        if (actionText?.Length > MaxButtonTextLength)
        {
            // Only the displayed text is cut, for example with a limit of 20 a 25-character text
            // becomes its first 20 characters plus "...", while the tracking key below still uses
            // the full text.
            actionText = actionText[..MaxButtonTextLength] + "...";
        }

        // Without an explicit key, the key is built from the full type name and the untruncated
        // action text.
        var trackingKey = !string.IsNullOrWhiteSpace(input.TrackingKey)
            ? input.TrackingKey
            : GetType().FullName + "_ButtonClick_" + input.ActionText;

        var actionCommand =
            new Command(CanDoAction, DoAction, trackCommands, trackingKey)
            {
                Text = actionText,
                Icon = input.Icon
            };

        return input.Inverted
            ? new InvertedButtonMessage
            {
                Command = actionCommand,
                Param = input,
                Identifier = input.Identifier,
                Inverted = input.Inverted
            }
            : new ButtonMessage
            {
                Command = actionCommand,
                Param = input,
                Identifier = input.Identifier,
                Inverted = input.Inverted
            };
    }

    /// <summary>
    /// With no flow controller the buttons stay disabled.
    /// </summary>
    private bool CanDoAction(object param) => this.FlowController?.ActionsEnabled ?? false;

    protected virtual async void DoAction(object param)
    {
        await Task.Run(async () =>
        {
            await DoActionSemaphore.WaitAsync();
            try
            {
                // The flag is set before the parameter is checked, so any later call returns here
                // even if the first call's parameter was not a matching ButtonMessage.
                if (ButtonClicked) return;
                ButtonClicked = true;

                UserInteracted();
                if (param is ButtonMessage { Param: UserInputAction actionWrapper })
                {
                    if (this.FlowController != null)
                    {
                        this.FlowController.CurrentFlowHadUserInteraction = true;
                        this.FlowController.ActionExecuted();
                    }

                    // The buttons are removed before the user's reply is added, so the reply takes
                    // their place at the end of the list.
                    await RemoveRange(ButtonMessages);

                    var userResponseMessage = this.FlowController?.MessageFactory.GetMessage(actionWrapper.ActionText);
                    if (userResponseMessage != null)
                    {
                        await Add(userResponseMessage);
                    }

                    // The delay is skipped when delays are disabled and also when there is no
                    // controller, because a null result does not equal false.
                    if (this.FlowController?.DisableDelays == false)
                        await Task.Delay(FinishedDelay);

                    if (actionWrapper.Action != null)
                    {
                        await actionWrapper.Action.Invoke(this);
                    }
                    
                    await Mvx.IoCProvider.Resolve<ITimerService>().TimerReset();

                    // Finish runs only after the action and the timer reset have completed, so the
                    // next step starts after both.
                    Finish();
                }
            }
            finally
            {
                DoActionSemaphore.Release();
            }
        });
    }
}

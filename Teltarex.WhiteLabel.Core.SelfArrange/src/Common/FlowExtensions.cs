using Teltarex.WhiteLabel.Core.Controllers.Flows;
using Teltarex.WhiteLabel.Core.Controllers.Flows.Types;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Zaldenia.Core;

namespace Teltarex.WhiteLabel.Core.Common;

public static class FlowExtensions
{
    /// <summary>
    /// Replaces the last item of the flow with a branch that continues with
    /// the success flow or the failure flow
    /// </summary>
    /// <param name="items"></param>
    /// <param name="onSuccessFlow"></param>
    /// <param name="onFailureFlow"></param>
    /// <returns></returns>
    public static IEnumerable<BaseType> BranchIn(this IEnumerable<BaseType> items, IEnumerable<BaseType> onSuccessFlow, IEnumerable<BaseType> onFailureFlow)
    {
        // Only the final step becomes the branch condition: its result picks the success or
        // failure flow. An empty flow has no step to branch on, so it is returned unchanged and
        // both flows are dropped.
        BaseType? lastitem = items.LastOrDefault();

        if (lastitem == null)
            return items;

        // The step is removed by comparison and re-added inside the branch, so the branch takes
        // its place at the end. The chain stays lazy until the flow is enumerated.
        return items.Where(i => i != lastitem).Concat(
        [
            new BrancheType(lastitem, onSuccessFlow, onFailureFlow)
        ]);
    }

    /// <summary>
    /// Same as the overload above, but each branch flow is built by its delegate, so its steps can
    /// read state set by earlier steps.
    /// </summary>
    public static IEnumerable<BaseType> BranchIn(this IEnumerable<BaseType> items, Func<IEnumerable<BaseType>> onSuccessFlow, Func<IEnumerable<BaseType>> onFailureFlow)
    {
        BaseType? lastitem = items.LastOrDefault();

        if (lastitem == null)
            return items;

        return items.Where(i => i != lastitem).Concat(
        [
            new BrancheType(lastitem, onSuccessFlow, onFailureFlow)
        ]);
    }


    /// <summary>
    /// Returns a flow with a text input request at the end
    /// </summary>
    /// <param name="items"></param>
    /// <returns></returns>
    public static IEnumerable<BaseType> ThenWaitForTextInput(this IEnumerable<BaseType> items)
    {
        // This is a text prompt step with no settings.
        return items.Concat(
        [
            new TextInputType()
        ]);
    }

    /// <summary>
    /// Returns a flow with a chat message type at the end
    /// </summary>
    /// <param name="items"></param>
    /// <param name="withText"></param>
    /// <param name="delay"></param>
    /// <returns></returns>
    public static IEnumerable<BaseType> FollowedByMessage(this IEnumerable<BaseType> items, string withText, int delay = 1000)
    {
        return items.Concat(
        [
            new MessageType
            {
                Text = withText,
                FinishedDelay = delay,
                IsChatBotMessage = true
            }
        ]);
    }

    /// <summary>
    /// Returns a flow with a chat message that is kept in view
    /// </summary>
    /// <param name="items"></param>
    /// <param name="withText"></param>
    /// <param name="delay"></param>
    /// <returns></returns>
    public static IEnumerable<BaseType> FollowedByKeepMessage(this IEnumerable<BaseType> items, string withText, int delay = 1000)
    {
        // The message is marked KeepInView. Otherwise it is the same as FollowedByMessage.
        return items.Concat(
        [
            new MessageType
            {
                Text = withText,
                FinishedDelay = delay,
                IsChatBotMessage = true,
                KeepInView = true
            }
        ]);
    }

    /// <summary>
    /// Returns a flow with a chat message type at the end
    /// </summary>
    /// <param name="items"></param>
    /// <param name="withText"></param>
    /// <param name="isChatBotMessage"></param>
    /// <param name="delay"></param>
    /// <returns></returns>
    public static IEnumerable<BaseType> FollowedByMessage(this IEnumerable<BaseType> items, string withText, bool isChatBotMessage, int delay = 1000)
    {
        return items.Concat(
        [
            new MessageType
            {
                Text = withText,
                FinishedDelay = delay,
                IsChatBotMessage = isChatBotMessage
            }
        ]);
    }

    /// <summary>
    /// Returns a flow with a chat message type at the end
    /// </summary>
    /// <param name="items"></param>
    /// <param name="withText"></param>
    /// <param name="delay"></param>
    /// <returns></returns>
    public static IEnumerable<BaseType> FollowedByMessage(this IEnumerable<BaseType> items, Func<string> withText, int delay = 1000)
    {
        // FuncText is set instead of Text, so the message text is not fixed when the flow is
        // built.
        return items.Concat(
        [
            new MessageType
            {
                FuncText = withText,
                FinishedDelay = delay,
                IsChatBotMessage = true
            }
        ]);
    }

    /// <summary>
    /// Returns a flow with a chat message that is kept in view
    /// </summary>
    /// <param name="items"></param>
    /// <param name="withText"></param>
    /// <param name="delay"></param>
    /// <returns></returns>
    public static IEnumerable<BaseType> FollowedByKeepMessage(this IEnumerable<BaseType> items, Func<string> withText, int delay = 1000)
    {
        return items.Concat(
        [
            new MessageType
            {
                FuncText = withText,
                FinishedDelay = delay,
                IsChatBotMessage = true,
                KeepInView = true
            }
        ]);
    }

    /// <summary>
    /// Returns a flow with a chat message type at the end
    /// </summary>
    /// <param name="items"></param>
    /// <param name="withText"></param>
    /// <param name="isChatBotMessage"></param>
    /// <param name="delay"></param>
    /// <returns></returns>
    public static IEnumerable<BaseType> FollowedByMessage(this IEnumerable<BaseType> items, Func<string> withText, bool isChatBotMessage, int delay = 1000)
    {
        return items.Concat(
        [
            new MessageType
            {
                FuncText = withText,
                FinishedDelay = delay,
                IsChatBotMessage = isChatBotMessage
            }
        ]);
    }

    /// <summary>
    /// Returns a flow with a chat message type at the end
    /// </summary>
    /// <param name="items"></param>
    /// <param name="withText"></param>
    /// <param name="delay"></param>
    /// <returns></returns>
    public static IEnumerable<BaseType> FollowedByHtmlMessage(this IEnumerable<BaseType> items, string withText, int delay = 1000)
    {
        // The text is flagged as HTML for the message step.
        return items.Concat(
        [
            new MessageType
            {
                Text = withText,
                FinishedDelay = delay,
                IsChatBotMessage = true,
                IsHtml = true
            }
        ]);
    }

    /// <summary>
    /// Returns a flow with a chat message type at the end
    /// </summary>
    /// <param name="items"></param>
    /// <param name="withText"></param>
    /// <param name="delay"></param>
    /// <returns></returns>
    public static IEnumerable<BaseType> FollowedByHtmlMessage(this IEnumerable<BaseType> items, Func<string> withText, int delay = 1000)
    {
        return items.Concat(
        [
            new MessageType
            {
                FuncText = withText,
                FinishedDelay = delay,
                IsChatBotMessage = true,
                IsHtml = true
            }
        ]);
    }

    /// <summary>
    /// Returns a flow with a chat message type at the end
    /// </summary>
    /// <param name="items"></param>
    /// <param name="withText"></param>
    /// <param name="isChatBotMessage"></param>
    /// <param name="delay"></param>
    /// <returns></returns>
    public static IEnumerable<BaseType> FollowedByHtmlMessage(this IEnumerable<BaseType> items, string withText, bool isChatBotMessage, int delay = 1000)
    {
        return items.Concat(
        [
            new MessageType
            {
                Text = withText,
                FinishedDelay = delay,
                IsChatBotMessage = isChatBotMessage,
                IsHtml = true
            }
        ]);
    }

    /// <summary>
    /// Returns a flow with an action buttons at the end
    /// </summary>
    /// <param name="items"></param>
    /// <returns></returns>
    public static IEnumerable<BaseType> ThenWaitForUserInput(this IEnumerable<BaseType> items, params UserInputAction[] actions)
    {
        // The params actions become the buttons, in the order given. An empty list still adds the
        // prompt step.
        return items.Concat(
        [
            new ActionType
            {
                Buttons = actions
            }
        ]);
    }

    /// <summary>
    /// Returns a flow with an action buttons at the end
    /// </summary>
    /// <param name="items"></param>
    /// <returns></returns>
    public static IEnumerable<BaseType> ThenWaitForUserInput(this IEnumerable<BaseType> items,
        bool addModuleInputs,
        params UserInputAction[] actions)
    {
        // Without module inputs this is the plain button prompt with the given actions.
        if (!addModuleInputs)
            return items.ThenWaitForUserInput(actions);

        // This is shared between the gathering step and the branch delegates. Those delegates run
        // only after the step has finished and filled it.
        SelfArrangeOption[] moduleActions = [];

        // The gathering step is not a mutation. Its result decides the branch: true when any
        // module returned options, false when none did. With no modules installed it is also
        // false.
        return items
        .ThenExecuteAction(async () =>
        {
            // All modules are asked at once. Their options are read only after every task has
            // finished.
            Task<SelfArrangeOption[]>[] tasks = [.. Modules.GetModules<ISelfArrangeOptions>().Select(q => q.GetSelfArrangeOptions())];

            await Task.WhenAll(tasks);

            // Options from all modules are merged and sorted by ascending Priority, so the button
            // and warning order follows Priority rather than module order.
            moduleActions = tasks
            .SelectMany(q => q.Result)
            .OrderBy(q => q.Priority)
            .ToArray();

            return moduleActions.Any();
        }, false)
        .BranchIn(() =>
        {
            // Module buttons come after the caller's buttons. Only options with HasAction become
            // buttons.
            actions = [.. actions, .. moduleActions.Where(q => q.HasAction).Select(q => q.ToUserInput())];

            // The warning notices are passed as the leading flow, so they appear before the
            // buttons. Options with ShowError but no action still show a warning. Each notice
            // carries its option's Identifier.
            return ThenWaitForUserInput(

                [.. moduleActions.Where(q => q.ShowError).Select(q => new NoticeMessageType(NoticeType.Warning, q.ErrorTitle, q.ErrorBody)
                {
                    Identifier = q.Identifier
                })],

                actions);
        }, () =>
        {
            // No module options: only the caller's buttons are shown.
            return ThenWaitForUserInput([], actions);
        });
    }

    /// <summary>
    /// Returns a flow with input flows at the end
    /// </summary>
    /// <param name="items"></param>
    /// <returns></returns>
    public static IEnumerable<BaseType> ThenWaitForUserFlow(this IEnumerable<BaseType> items, params UserInputFlow[] inputFlows)
    {
        // This holds the index of the pressed button for this built flow. It stays null until a
        // button runs its action.
        int? selectedInputFlow = null;

        return items
        .ThenWaitForUserInput(inputFlows.Select((inputFlow, index) =>
        {
            return new UserInputAction
            {
                ActionText = inputFlow.ActionText,
                Action = async (BaseType type) =>
                {
                    // The button only records its choice. The chosen flow is built afterwards by
                    // the continuation below.
                    selectedInputFlow = index;
                },
                TrackingKey = inputFlow.TrackingKey
            };
        }).ToArray())
        .ContinueWith(() =>
        {
            // This is built lazily after the prompt. If no button was pressed, or the chosen entry
            // has no Flow, nothing follows. For example, pressing the second button runs
            // inputFlows[1].Flow.
            return selectedInputFlow.HasValue
            ? inputFlows[selectedInputFlow.Value].Flow?.Invoke() ?? []
            : [];
        });
    }

    /// <summary>
    /// Will execute an action to verify an output, like a phone number or invoice number.
    /// </summary>
    /// <param name="items"></param>
    /// <param name="action">The action to execute</param>
    /// <param name="isMutation">If true, the action is marked as a mutation</param>
    /// <returns></returns>
    public static IEnumerable<BaseType> ThenExecuteAction(this IEnumerable<BaseType> items, Func<Task<bool>> action, bool isMutation = true)
    {
        // The result of the task is what BranchIn branches on when this is the last step.
        // Mutations are the default.
        return items.Concat(
        [
            new ExecuteTaskType(action) { IsMutation = isMutation }
        ]);
    }

    /// <summary>
    /// Title and subtitle are given as text for the step's display.
    /// </summary>
    public static IEnumerable<BaseType> ThenExecuteAction(this IEnumerable<BaseType> items, Func<Task<bool>> action, string title, string subTitle)
    {
        return items.Concat(
        [
            new ExecuteTaskType(action, title, subTitle)
        ]);
    }

    /// <summary>
    /// The delegates let the title and subtitle be produced by the step rather than fixed when the
    /// flow is built.
    /// </summary>
    public static IEnumerable<BaseType> ThenExecuteAction(this IEnumerable<BaseType> items,
        Func<Task<bool>> action, Func<string> title, Func<string> subTitle)
    {
        return items.Concat(
        [
            new ExecuteTaskType(action, title, subTitle)
        ]);
    }

    /// <summary>
    /// Will execute an action, like sending data.
    /// </summary>
    /// <param name="items"></param>
    /// <param name="action"></param>
    /// <returns></returns>
    public static IEnumerable<BaseType> ThenExecuteAction(this IEnumerable<BaseType> items, Func<bool> action)
    {
        // This is a synchronous check whose result can be branched on like the async variant.
        return items.Concat(
        [
            new ExecuteType(action)
        ]);
    }

    /// <summary>
    /// Will execute an action, like navigation or showing messages.
    /// </summary>
    /// <param name="items"></param>
    /// <param name="action"></param>
    /// <returns></returns>
    public static IEnumerable<BaseType> ThenExecuteAction(this IEnumerable<BaseType> items, Action action)
    {
        // This step returns no result, so branching on it has no action result to choose by.
        return items.Concat(
        [
            new ExecuteType(action)
        ]);
    }

    /// <summary>
    /// Returns a flow with a notice message type at the end
    /// </summary>
    /// <param name="items"></param>
    /// <param name="type"></param>
    /// <param name="title"></param>
    /// <param name="subTitle"></param>
    /// <returns></returns>
    public static IEnumerable<BaseType> FollowedByNotice(this IEnumerable<BaseType> items, NoticeType type, string title, string subTitle)
    {
        return items.Concat(
        [
            new NoticeMessageType(type, title, subTitle)
        ]);
    }

    /// <summary>
    /// The title and subtitle are delegates, so their text comes from the step rather than from
    /// build time.
    /// </summary>
    public static IEnumerable<BaseType> FollowedByNotice(this IEnumerable<BaseType> items, NoticeType type, Func<string> title, Func<string> subTitle)
    {
        return items.Concat(
        [
            new NoticeMessageType(type, title, subTitle)
        ]);
    }

    /// <summary>
    /// The notice type is also a delegate, so the severity can depend on earlier steps.
    /// </summary>
    public static IEnumerable<BaseType> FollowedByNotice(this IEnumerable<BaseType> items, Func<NoticeType> type, Func<string> title, Func<string> subTitle)
    {
        return items.Concat(
        [
            new NoticeMessageType(type, title, subTitle)
        ]);
    }

    /// <summary>
    /// Returns a flow with a secondary notice message type at the end
    /// </summary>
    /// <param name="items"></param>
    /// <param name="title"></param>
    /// <param name="body"></param>
    /// <param name="delay"></param>
    /// <returns></returns>
    public static IEnumerable<BaseType> FollowedBySecondaryNotice(this IEnumerable<BaseType> items, string title, string body, int delay = 1000)
    {
        return items.Concat(
        [
            new SecondaryNoticeMessageType(title, body)
            {
                // The delay defaults to 1000, the same default as the message helpers.
                FinishedDelay = delay
            }
        ]);
    }

    /// <summary>
    /// Returns the flow followed by a new flow
    /// </summary>
    /// <param name="items"></param>
    /// <param name="continuation"></param>
    /// <returns></returns>
    public static IEnumerable<BaseType> ContinueWith(this IEnumerable<BaseType> items, IEnumerable<BaseType> continuation)
    {
        // The continuation is appended as is and is enumerated with the flow, so any state it
        // reads is taken at enumeration time.
        return items.Concat(continuation);
    }

    /// <summary>
    /// Returns the flow followed by a new flow
    /// </summary>
    /// <param name="items"></param>
    /// <param name="continuation"></param>
    /// <returns></returns>
    public static IEnumerable<BaseType> ContinueWith(this IEnumerable<BaseType> items, Func<IEnumerable<BaseType>> continuation)
    {
        // The continuation is wrapped in a step, so its flow is built only when that step is
        // reached and can depend on earlier input.
        return items.Concat(
        [
            new ContinuationType(continuation)
        ]);
    }

    /// <summary>
    /// Returns a flow with an avatar at the end
    /// </summary>
    /// <param name="items"></param>
    /// <param name="avatar"></param>
    /// <returns></returns>
    public static IEnumerable<BaseType> FollowedByAvatar(this IEnumerable<BaseType> items, string avatar)
    {
        // This is an avatar step holding the given avatar string.
        return items.Concat(
        [
            new AvatarType(avatar)
        ]);
    }
}

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.Controllers.Flows.Types;

namespace Teltarex.WhiteLabel.Core.Common
{
    /// <summary>
    /// Flow steps the declaration flows use on top of the self-arrange flow steps.
    /// </summary>
    public static class RobinFlowExtensions
    {
        /// <summary>
        /// Runs the action as a step. With waitForCompletion the flow goes on (and a following
        /// BranchIn branches) once the action's result is in; without it the action is started
        /// and the flow goes on at once, counting it as done.
        /// </summary>
        public static IEnumerable<BaseType> ThenExecuteAction(this IEnumerable<BaseType> items, Func<Task<bool>> action, bool waitForCompletion, bool isMutation = true)
        {
            if (waitForCompletion)
                return items.ThenExecuteAction(action, isMutation);

            return items.ThenExecuteAction(() =>
            {
                Task.Run(action).ContinueWith(t =>
                {
                    if (t.IsFaulted)
                        DAL.AppData.TrackError(t.Exception);
                });
            });
        }

        /// <summary>
        /// A chat message; with copyTextToClipboard a tap on it copies its text.
        /// </summary>
        public static IEnumerable<BaseType> FollowedByMessage(this IEnumerable<BaseType> items, string withText, bool copyTextToClipboard, int delay = 1000)
        {
            if (!copyTextToClipboard)
                return items.FollowedByMessage(withText, delay);

            return items.Concat(new BaseType[]
                                {
                                    new CopyMessageType
                                    {
                                        Text = withText,
                                        FinishedDelay = delay,
                                        IsChatBotMessage = true
                                    }
                                });
        }

        /// <summary>
        /// Continues with onTrueFlow when the condition holds at this point of the flow, else with
        /// onFalseFlow.
        /// </summary>
        public static IEnumerable<BaseType> BranchIn(this IEnumerable<BaseType> items, Func<bool> condition, Func<IEnumerable<BaseType>> onTrueFlow, Func<IEnumerable<BaseType>> onFalseFlow)
        {
            return items.ThenExecuteAction(condition).BranchIn(onTrueFlow, onFalseFlow);
        }
    }
}

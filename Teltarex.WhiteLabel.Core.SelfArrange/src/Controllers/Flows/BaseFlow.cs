/*
 * Base for a conversation flow built as a list of steps (BaseType). Start builds the list from
 * CreateTypes and starts the first step; each step calls DoNextType when done, and the flow
 * finishes when no step follows. Branch and continuation steps insert further steps right after
 * themselves as the flow advances, so Types grows while it runs. Stop marks the flow finished
 * before stopping its steps and child flow, and DoNextType does nothing once the flow is finished.
 */
using Teltarex.WhiteLabel.Core.BL.Api;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.Commands;
using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Core.Controllers.Contracts;
using Teltarex.WhiteLabel.Core.Controllers.Flows.Types;
using Zaldenia.Core;
using Zaldenia.Core.Interactions;
using Zaldenia.Core.Services;
using Zaldenia.Core.Services.Contracts;
using MvvmCross;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Teltarex.WhiteLabel.Core.Controllers.Flows
{
    public abstract class BaseFlow : ITranslatable
    {
        protected abstract IEnumerable<BaseType> CreateTypes();
        [Zaldenia.Core.Attributes.Translate("Flows_Common_Yes")]
        public string T_Yes { get; set; }
        [Zaldenia.Core.Attributes.Translate("Flows_Common_No")]
        public string T_No { get; set; }
        /// <summary>
        /// Both services are resolved from the MvvmCross container on every access, not cached.
        /// </summary>
        public IToggleController ToggleController { get { return this.GetService<IToggleController>(); } }
        public IZaldeniaNavigationService NavigationService { get { return this.GetService<IZaldeniaNavigationService>(); } }
        public int FinishedDelay { get; set; }
        public List<BaseType> Types { get; set; }
        public bool IsFinished { get; set; }
        public IFlowContainer FlowContainer { get; set; }
        public IFlowController FlowController { get; set; }
        public BaseFlow ParentFlow { get; set; }
        public BaseFlow ChildFlow { get; set; }

        public BaseFlow()
        {
            this.SetTranslations();
        }

        protected T GetService<T>() where T : class
        {
            return Mvx.IoCProvider.Resolve<T>();
        }


        /// <summary>
        /// An empty step list finishes the flow at once.
        /// </summary>
        public virtual void Start()
        {
            Types = CreateTypes().ToList();

            if (Types == null || Types.Any() ==false)
            {
                FinishFlow();
                return;
            }

            Types?.FirstOrDefault()?.Start(this);
        }

        /// <summary>
        /// Calls CreateTypes again and returns the steps without storing them in Types or starting
        /// them.
        /// </summary>
        public IEnumerable<BaseType> AsSubFlow()
        {
            return CreateTypes();
        }

        /// <summary>
        /// Empty starting point for chaining step sequences.
        /// </summary>
        protected IEnumerable<BaseType> CreateANewFlow()
        {
            return Array.Empty<BaseType>();
        }

        protected UserInputAction NewInputAction(string actionText, Func<BaseType, Task> action = null, string identifier = null, string trackingKey = null)
        {
            return new UserInputAction()
            {
                Action = action,
                ActionText = actionText,
                Identifier = identifier,
                TrackingKey = GetTrackingKey(trackingKey)
            };
        }

        protected UserInputFlow NewInputFlow(string actionText, Func<IEnumerable<BaseType>> flow, string trackingKey = null)
        {
            return new UserInputFlow()
            {
                Flow = flow,
                ActionText = actionText,
                TrackingKey = GetTrackingKey(trackingKey)
            };
        }

        /// <summary>
        /// Whitespace or null gives null. Otherwise the flow's full type name is prefixed and the
        /// flows namespace removed: key "Start" in
        /// Teltarex.WhiteLabel.Core.Controllers.Flows.MainFlow becomes ".MainFlow_Start" and then
        /// "_MainFlow_Start".
        /// </summary>
        protected virtual string GetTrackingKey(string trackingKey)
        {
            if (string.IsNullOrWhiteSpace(trackingKey))
            {
                return null;
            }

            trackingKey = GetType().FullName + "_" + trackingKey;
            trackingKey = trackingKey.Replace("Teltarex.WhiteLabel.Core.Controllers.Flows", string.Empty);
            trackingKey = trackingKey.Replace(".", "_");
            return trackingKey;
        }

        /// <summary>
        /// When currentType is the determination step of a branch, the branch's own position is
        /// used, so advancing continues after the branch.
        /// </summary>
        private int GetIndexOfItem(BaseType currentType)
        {
            var types = Types.OfType<BrancheType>();
            var type = types.FirstOrDefault(i => i.DeterminationType == currentType);

            if (type != null)
            {
                currentType = type;
            }

            return Types.IndexOf(currentType);
        }

        /// <summary>
        /// currentType must be in Types or be a branch's determination step; otherwise IndexOf
        /// gives -1 and ElementAt throws. Example: with [A, B(branch), C] and B done, B's
        /// continuation [X, Y] is inserted to give [A, B, X, Y, C], and X starts.
        /// </summary>
        public void DoNextType(BaseType currentType)
        {
            if (IsFinished)
            {
                return;
            }

            if (Types == null)
            {
                return;
            }

            var index = GetIndexOfItem(currentType);
            var previous = Types.ElementAt(index);

            if (previous is BrancheType branch)
            {
                branch.OnFinish();
                Types.InsertRange(index + 1, branch.GetContinuationFlow());
            }
            else if (previous is ContinuationType continuation)
            {
                Types.InsertRange(index + 1, continuation.Continuation?.Invoke() ?? Array.Empty<BaseType>());
            }

            if (Types.Count > index + 1)
            {
                Types.ElementAt(index + 1)?.Start(this);
            }
            else
            {
                FinishFlow();
            }

        }

        /// <summary>
        /// Here it only marks the flow finished; overrides can add more.
        /// </summary>
        public virtual async void FinishFlow()
        {
            IsFinished = true;
        }

        /// <summary>
        /// Polls every 250 ms, so it completes up to 250 ms after IsFinished is set, and never
        /// completes if the flow never finishes.
        /// </summary>
        public async Task IsFinishedTask()
        {
            while (!IsFinished)
            {
                await Task.Delay(250);
            }
        }

        /// <summary>
        /// Follows ChildFlow links down to the innermost flow.
        /// </summary>
        public BaseFlow GetFlow()
        {
            if (ChildFlow == null)
            {
                return this;
            }
            else
            {
                return ChildFlow.GetFlow();
            }
        }

        /// <summary>
        /// Returns early if already finished. IsFinished is set before the steps are stopped, so
        /// any DoNextType they trigger returns without starting another step.
        /// </summary>
        public virtual void Stop()
        {
            if (IsFinished)
            {
                return;
            }

            FinishFlow();

            Types?.ForEach(q =>
            {
                q.Stop();
            });

            ChildFlow?.Stop();
        }

        protected virtual void ShowError(string title, string body)
        {
            FlowController?.ShowError(title, body);
        }
    }
}

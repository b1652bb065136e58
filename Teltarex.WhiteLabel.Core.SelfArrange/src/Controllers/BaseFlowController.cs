/*
 * Runs flows against a shared message list and tracks the inputs they open. Flows started here get
 * this object as their container and controller. CurrentFlow is the flow that StopFlow and
 * StartChildFlow fall back on, and a child flow is linked to its parent only while it runs. Inputs
 * requested by flows are kept in OpenInputs and announced through events, as are errors, progress
 * and executed actions, for a view to subscribe to. Initialize supplies the message list that
 * RestartFlow clears and the button refresh scans, and ClearCache resets that state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.BL.EventArgs;
using Teltarex.WhiteLabel.Core.BL.Messages;
using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Core.Controllers.Contracts;
using Teltarex.WhiteLabel.Core.Controllers.Flows;
using Teltarex.WhiteLabel.Core.Controllers.Flows.Types;
using Teltarex.WhiteLabel.Core.DAL;
using Teltarex.WhiteLabel.Core.Factories.Contracts;
using Teltarex.WhiteLabel.Core.ViewModels.InputRequests;
using Zaldenia.Core.Interactions;
using Zaldenia.Core.Services;
using Zaldenia.Core.UI;

namespace Teltarex.WhiteLabel.Core.Controllers
{
    public abstract class BaseFlowController : IFlowController, IFlowContainer
    {
        /// <summary>
        /// Assigned only after StartFlow returns, so while a new flow's Start runs, this still
        /// holds the previous flow.
        /// </summary>
        protected BaseFlow CurrentFlow { get; set; }

        public IMessageFactory MessageFactory { get; protected set; }
        public AppObservableCollection<IMessageItem> Items { get; protected set; }
        public bool ActionsEnabled { get; private set; } = true;
        public bool DisableDelays { get; protected set; }
        /// <summary>
        /// Reset to false when a child flow starts, and set to true by the input view model
        /// constructor whenever its type's flow has a controller.
        /// </summary>
        public virtual bool CurrentFlowHadUserInteraction { get; set; }

        protected IZaldeniaNavigationService NavigationService => GetService<IZaldeniaNavigationService>();
        /// <summary>
        /// Resolves from the MvvmCross IoC container on every call, and NavigationService does the
        /// same on every access.
        /// </summary>
        protected T GetService<T>() where T : class => MvvmCross.Mvx.IoCProvider.Resolve<T>();
        /// <summary>
        /// Holds input view models in the order RequestInput added them; HideInput removes from the
        /// end, so the list behaves as a stack.
        /// </summary>
        public List<BaseViewModel> OpenInputs { get; } = new();

        protected BaseFlowController( IMessageFactory messageFactory )
        {
            this.MessageFactory = messageFactory;
        }

        public virtual void Initialize( AppObservableCollection<IMessageItem> items )
        {
            Items = items;
        }

        #region Flow Start/Stop

        /// <summary>
        /// Needs a flow type with a parameterless constructor; the new flow is started first and
        /// only then recorded as CurrentFlow.
        /// </summary>
        public virtual TFlow StartAutomaticConversation<TFlow>() where TFlow : BaseFlow, new()
        {
            var flow = new TFlow();
            StartFlow( flow );
            CurrentFlow = flow;
            return flow;
        }

        /// <summary>
        /// A null flow is ignored. Container and controller are attached only when not already set,
        /// so a flow already wired to another controller keeps it.
        /// </summary>
        public virtual void StartFlow( BaseFlow flow )
        {
            if ( flow == null )
                return;

            if ( flow.FlowContainer == null )
                flow.FlowContainer = this;

            if ( flow.FlowController == null )
                flow.FlowController = this;

            flow.Start();
        }

        /// <summary>
        /// Returns false without starting anything when neither fromFlow nor CurrentFlow.GetFlow()
        /// gives a parent. Otherwise the two flows are linked both ways, the child starts, and the
        /// call waits for IsFinishedTask before unlinking them, so the parent's ChildFlow is set
        /// only while the child runs.
        /// </summary>
        public virtual async Task<bool> StartChildFlow( BaseFlow flow, BaseFlow fromFlow = null )
        {
            CurrentFlowHadUserInteraction = false;
            fromFlow ??= CurrentFlow?.GetFlow();

            if ( fromFlow is null )
                return false;

            fromFlow.ChildFlow = flow;
            flow.ParentFlow = fromFlow;
            StartFlow( flow );

            await flow.IsFinishedTask();

            flow.ParentFlow = null;
            fromFlow.ChildFlow = null;

            return true;
        }

        /// <summary>
        /// Wires the flow to this controller the way StartFlow does, but returns its AsSubFlow
        /// items instead of starting it.
        /// </summary>
        public IEnumerable<BaseType> GetFlowAsSubFlow( BaseFlow flow )
        {
            if ( flow.FlowContainer == null )
                flow.FlowContainer = this;

            if ( flow.FlowController == null )
                flow.FlowController = this;

            return flow.AsSubFlow();
        }

        /// <summary>
        /// Actions stay disabled while the old flow stops and the message list is cleared on the
        /// main thread. The new flow then starts on an empty list and becomes CurrentFlow before
        /// actions are re-enabled.
        /// </summary>
        public virtual async Task RestartFlow( BaseFlow flow )
        {
            DisableActions();

            await StopFlow();

            await MainThread.InvokeOnMainThreadAsync( () =>
            {
                Items?.Clear();
            } );

            StartFlow( flow );
            CurrentFlow = flow;
            EnableActions();
        }

        public Task StopFlow() => StopFlow( CurrentFlow );

        /// <summary>
        /// Open inputs are closed first. If a different flow is passed, CurrentFlow is stopped as
        /// well, so both end up stopped; CurrentFlow itself is not cleared.
        /// </summary>
        public virtual async Task StopFlow( BaseFlow flow )
        {
            await ForceHideInputs();

            if ( flow != CurrentFlow )
                CurrentFlow?.Stop();

            flow?.Stop();
        }

        /// <summary>
        /// Waits for every open input's ForceClose together, then calls HideInput once, which pops
        /// the last entry and raises OnHideInput.
        /// </summary>
        protected async Task ForceHideInputs()
        {
            if ( OpenInputs.Any() )
            {
                await Task.WhenAll( OpenInputs.Select( q => q.ForceClose() ) );
                HideInput();
            }
        }

        #endregion //Flow Start/Stop

        #region Input

        public event EventHandler<BaseViewModel> OnRequestInput;
        public event EventHandler OnHideInput;

        /// <summary>
        /// The input is recorded before OnRequestInput is raised, so handlers already find it in
        /// OpenInputs.
        /// </summary>
        public void RequestInput( BaseViewModel args )
        {
            OpenInputs.Add( args );
            OnRequestInput?.Invoke( this, args );
        }

        public void HideInput()
        {
            if ( OpenInputs.Any() )
                OpenInputs.Remove( OpenInputs.Last() );

            OnHideInput?.Invoke( this, EventArgs.Empty );
        }

        #endregion //Input

        #region Actions

        public event EventHandler OnActionExecuted;

        public void ActionExecuted() => OnActionExecuted?.Invoke( this, EventArgs.Empty );

        public void ForceActionExecuted() => OnActionExecuted?.Invoke( this, EventArgs.Empty );

        /// <summary>
        /// Both toggles return early when the flag already has the target value, so buttons are
        /// refreshed only on a real change.
        /// </summary>
        public void EnableActions()
        {
            if ( ActionsEnabled ) return;

            ActionsEnabled = true;
            UpdateButtons();
        }

        public void DisableActions()
        {
            if ( !ActionsEnabled ) return;

            ActionsEnabled = false;
            UpdateButtons();
        }

        /// <summary>
        /// Calls CanExecute on the command of each ButtonMessage in Items. A null Items does
        /// nothing, and any exception goes to AppData.TrackError instead of being thrown.
        /// </summary>
        private void UpdateButtons()
        {
            try
            {
                Items?
                    .OfType<ButtonMessage>()?
                    .ToList()?
                    .ForEach( q => q.Command?.CanExecute( null ) );
            }
            catch ( Exception e )
            {
                AppData.TrackError( e );
            }
        }

        #endregion //Actions

        #region Error

        public event EventHandler<ErrorEventArgs> OnShowError;

        public void ShowError( string title, string body )
        {
            OnShowError?.Invoke( this, new( title, body ) );
        }

        #endregion //Error

        #region Progress

        public event EventHandler<int> OnProgressChanged;

        public void ProgressChanged( int progressPercentage )
        {
            OnProgressChanged?.Invoke( this, progressPercentage );
        }

        #endregion //Progress

        /// <summary>
        /// Drops the message list reference, restores the flags to their starting values and
        /// empties OpenInputs without calling ForceClose on those inputs. Items stays null until
        /// Initialize supplies a new collection.
        /// </summary>
        public virtual void ClearCache()
        {
            Items = null;
            DisableDelays = false;
            CurrentFlowHadUserInteraction = false;

            ActionsEnabled = true;
            OpenInputs.Clear();
        }
    }
}

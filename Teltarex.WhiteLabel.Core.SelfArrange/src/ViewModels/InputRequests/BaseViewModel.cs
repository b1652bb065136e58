/*
 * Two base classes for input view models. The generic one keeps the flow type the input belongs
 * to, marks that flow's controller as having had user interaction when it is created, and on
 * finish passes itself to the type's FinishInput. The non-generic one sets AppViewModel defaults
 * and offers the ForceClose hook that BaseFlowController awaits when it hides inputs.
 */
using System;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.Commands;
using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Core.Controllers.Flows.Types;
using Teltarex.WhiteLabel.Core.DAL;
using Teltarex.WhiteLabel.Core.Factories.Contracts;
using Zaldenia.Core.Commands;
using Zaldenia.Core.Services;
using Zaldenia.Core.ViewModels;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;

namespace Teltarex.WhiteLabel.Core.ViewModels.InputRequests
{

    public abstract class BaseViewModel<T> : BaseViewModel
        where T : BaseViewModel
    {
        public BaseType Type { get; protected set; }

        public BaseViewModel( BaseType type )
        {
            Type = type;

            if ( Type?.Flow?.FlowController != null )
                Type.Flow.FlowController.CurrentFlowHadUserInteraction = true;
        }

        protected override bool SupportsBackStack()
        {
            return false;
        }

        protected virtual void DoFinish( object param )
        {
            // FinishInput runs on a thread-pool task that is not awaited, and only for a
            // BaseSelfArrangeType; for other types, finishing does nothing.
            if ( Type is BaseSelfArrangeType deleteType )
                Task.Run( () => deleteType.FinishInput( this ) );
        }
    }

    public abstract class BaseViewModel : AppViewModel
    {
        protected override bool RequireData => false;
        protected override bool OpenChatBotDisabled => true;

        protected BaseViewModel()
        {
        }

        public virtual async Task ForceClose()
        { }
    }
}

using Teltarex.WhiteLabel.Core.Controllers;

namespace Teltarex.WhiteLabel.Core.ViewModels.SelfArrange;

public abstract class BaseFlowViewModel<TFlowController> : BaseFlowViewModel where TFlowController : BaseFlowController
{
    protected override bool OpenChatBotDisabled => true;
    
    /// <summary>
    /// Resolved on every access, so the cast below relies on the service returning a
    /// TFlowController.
    /// </summary>
    protected override BaseFlowController BaseFlowController => GetService<TFlowController>();
    
    /// <summary>
    /// The flow controller. This is the same instance as <see cref="BaseFlowViewModel.BaseFlowController"/>.
    /// </summary>
    public TFlowController FlowController => (TFlowController)BaseFlowController;
}

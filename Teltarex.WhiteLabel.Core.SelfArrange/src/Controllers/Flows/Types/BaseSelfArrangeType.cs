/*
 * Adds input handling to flow steps, requesting and hiding input views through the flow controller
 * and forwarding completion to an optional callback.
 */
using Teltarex.WhiteLabel.Core.ViewModels.InputRequests;

namespace Teltarex.WhiteLabel.Core.Controllers.Flows.Types;

public abstract class BaseSelfArrangeType : BaseType
{
    public Action<object> OnFinishInput { get; set; }
    
    protected void RequestInput(BaseViewModel viewModel) => this.FlowController?.RequestInput(viewModel);

    public virtual void FinishInput(object sender)
    {
        UserInteracted();
        OnFinishInput?.Invoke(sender);
    }
    
    protected void HideInput() => this.FlowController?.HideInput();
}

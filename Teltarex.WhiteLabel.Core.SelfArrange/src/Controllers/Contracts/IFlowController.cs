/*
 * Contract for a controller that runs flows over a message list passed to Initialize. Flows are
 * started, nested as children of another flow, or stopped, and a flow can be expanded into
 * BaseType items for use as a sub flow. Each request to show input, hide input, report an executed
 * action, show an error or report progress is announced through the matching event. Actions can be
 * switched on or off.
 */
using Teltarex.WhiteLabel.Core.BL.Messages;
using Teltarex.WhiteLabel.Core.BL.EventArgs;
using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Core.Controllers.Flows;
using Teltarex.WhiteLabel.Core.Controllers.Flows.Types;
using Teltarex.WhiteLabel.Core.Factories.Contracts;
using Teltarex.WhiteLabel.Core.ViewModels.InputRequests;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Teltarex.WhiteLabel.Core.Controllers.Contracts;

public interface IFlowController : IFlowContainer
{
    IMessageFactory MessageFactory { get; }

    void Initialize(AppObservableCollection<IMessageItem> items);

    /// <summary>
    /// TFlow must be a BaseFlow with a public parameterless constructor.
    /// </summary>
    TFlow StartAutomaticConversation<TFlow>() where TFlow : BaseFlow, new();

    void StartFlow(BaseFlow flow);

    Task<bool> StartChildFlow(BaseFlow flow, BaseFlow fromFlow = null);

    Task StopFlow(BaseFlow flow);

    Task StopFlow();

    IEnumerable<BaseType> GetFlowAsSubFlow(BaseFlow flow);

    bool CurrentFlowHadUserInteraction { get; set; }
    
    List<BaseViewModel> OpenInputs { get; }

    event EventHandler<BaseViewModel> OnRequestInput;

    /// <summary>
    /// Emits event to hide input.
    /// </summary>
    event EventHandler OnHideInput;

    event EventHandler OnActionExecuted;

    /// <summary>
    /// Emits event to show error.
    /// </summary>
    event EventHandler<ErrorEventArgs> OnShowError;

    /// <summary>
    /// Carries the percentage passed to ProgressChanged.
    /// </summary>
    event EventHandler<int> OnProgressChanged;

    void RequestInput(BaseViewModel args);

    void HideInput();

    void ActionExecuted();

    void ForceActionExecuted();

    void ClearCache();

    void ShowError(string title, string body);

    void ProgressChanged(int progressPercentage);
    
    bool ActionsEnabled { get; }

    void EnableActions();

    void DisableActions();
}

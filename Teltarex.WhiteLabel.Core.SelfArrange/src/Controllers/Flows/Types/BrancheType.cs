/*
 * Runs a determination step and uses its outcome to pick which list of steps continues the flow.
 * When the determination step is an input step, the constructor hooks this step's FinishInput into
 * its OnFinishInput, so results reported through input set IsSuccess. OnFinish reads IsSuccess
 * from a determination step that implements IBrancheTypeResult. GetContinuationFlow returns the
 * success or failure list and prefers the factory delegates over the fixed lists. IsSuccess starts
 * false, so the failure list is chosen unless a result sets it.
 */
using Teltarex.WhiteLabel.Core.BL.Contracts;

namespace Teltarex.WhiteLabel.Core.Controllers.Flows.Types;

public class BrancheType : BaseSelfArrangeType
{
    public bool IsSuccess { get; private set; }
    public BaseType DeterminationType { get; }
    public IEnumerable<BaseType> OnSuccessFlow { get; }
    public IEnumerable<BaseType> OnFailureFlow { get; }
    public Func<IEnumerable<BaseType>> OnSuccessFlowFunc { get; }
    public Func<IEnumerable<BaseType>> OnFailureFlowFunc { get; }

    protected override bool ScrollToEndOnFinish => false;

    public BrancheType(BaseType determinationType, IEnumerable<BaseType> onSuccessFlow, IEnumerable<BaseType> onFailureFlow)
    {
        if (determinationType is BaseSelfArrangeType baseSelfArrangeType)
        {
            baseSelfArrangeType.OnFinishInput = FinishInput;
        }

        DeterminationType = determinationType;
        OnSuccessFlow = onSuccessFlow;
        OnFailureFlow = onFailureFlow;
    }

    public BrancheType(BaseType determinationType, Func<IEnumerable<BaseType>> onSuccessFlow, Func<IEnumerable<BaseType>> onFailureFlow)
    {
        if (determinationType is BaseSelfArrangeType baseSelfArrangeType)
        {
            baseSelfArrangeType.OnFinishInput = FinishInput;
        }

        DeterminationType = determinationType;
        OnSuccessFlowFunc = onSuccessFlow;
        OnFailureFlowFunc = onFailureFlow;
    }

    protected override void Start()
    {
        // Without a flow, the determination step is never started.
        if (Flow == null) return;

        DeterminationType.Start(Flow);
    }

    public void OnFinish()
    {
        if (DeterminationType is IBrancheTypeResult typeResult)
        {
            IsSuccess = typeResult.IsSuccess;
        }
    }

    public IEnumerable<BaseType> GetContinuationFlow() => IsSuccess
        ? GetSuccessFlow()
        : GetFailureFlow();
    
    /// <summary>
    /// Only one constructor fills each pair, so a fixed list is used when the delegate is null, and
    /// a delegate that returns null yields null.
    /// </summary>
    private IEnumerable<BaseType> GetSuccessFlow() => OnSuccessFlowFunc?.Invoke() ?? OnSuccessFlow;

    private IEnumerable<BaseType> GetFailureFlow() => OnFailureFlowFunc?.Invoke() ?? OnFailureFlow;

    public override void FinishInput(object sender)
    {
        if (sender is IBrancheTypeResult typeResult)
        {
            IsSuccess = typeResult.IsSuccess;
        }
        
        base.FinishInput(sender);
    }
}

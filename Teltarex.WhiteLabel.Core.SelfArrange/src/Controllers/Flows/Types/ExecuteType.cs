/*
 * Runs a synchronous delegate on the calling thread, stores its boolean result in IsSuccess for a
 * branch step, and then finishes without scrolling.
 */
using Teltarex.WhiteLabel.Core.BL.Contracts;

namespace Teltarex.WhiteLabel.Core.Controllers.Flows.Types;

public class ExecuteType : BaseSelfArrangeType, IBrancheTypeResult
{
    protected override bool ScrollToEndOnFinish => false;
    public bool IsSuccess { get; set; }
    private Func<bool> Function { get; }
    private Action Action { get; }

    public ExecuteType(Func<bool> function)
    {
        Function = function;
    }

    /// <summary>
    /// Wraps the action so that every run reports success.
    /// </summary>
    public ExecuteType(Action action)
    {
        Action = action;
        Function = () =>
        {
            Action();
            return true;
        };
    }

    protected override void Start()
    {
        IsSuccess = Function();

        Finish();
    }
}

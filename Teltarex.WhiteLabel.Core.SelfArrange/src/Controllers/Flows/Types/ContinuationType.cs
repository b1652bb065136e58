/*
 * A step that finishes at once without scrolling and only holds a delegate that produces the steps
 * to follow.
 */
namespace Teltarex.WhiteLabel.Core.Controllers.Flows.Types;

public class ContinuationType(Func<IEnumerable<BaseType>> continuation) : BaseType
{
    public Func<IEnumerable<BaseType>> Continuation { get; } = continuation;

    protected override bool ScrollToEndOnFinish => false;

    protected override void Start()
    {
        Finish();
    }
}

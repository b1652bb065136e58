/*
 * Flow step that removes all typing indicators and then finishes; inside a history container it
 * only finishes.
 */
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.BL.Messages;
using Teltarex.WhiteLabel.Core.Common;
using Zaldenia.Core.Interactions;
using MoreLinq;

namespace Teltarex.WhiteLabel.Core.Controllers.Flows.Types;

public class StoppedTypingType : BaseType
{
    protected override bool ScrollToEndOnFinish => Flow?.FlowContainer is not HistoryFlowContainer;

    protected override async void Start()
    {
        if (ScrollToEndOnFinish)
            await MainThread.InvokeOnMainThreadAsync(
                () => Items?.OfType<StartedTypingMessage>().ToArray().ForEach(q => Items?.Remove(q)));

        Finish();
    }
}

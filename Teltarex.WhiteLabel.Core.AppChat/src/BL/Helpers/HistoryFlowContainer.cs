/*
 * Flow container for replayed history; the typing flow types detect it and skip their indicator.
 * Items starts empty and is never replaced.
 */
using Teltarex.WhiteLabel.Core.BL.Messages;
using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Core.Controllers.Contracts;

namespace Teltarex.WhiteLabel.Core.BL.Helpers;

public class HistoryFlowContainer : IFlowContainer
{
    public HistoryFlowContainer()
    {
        Items = [];
    }

    public AppObservableCollection<IMessageItem> Items { get; }
    public bool DisableDelays { get; set; }
}

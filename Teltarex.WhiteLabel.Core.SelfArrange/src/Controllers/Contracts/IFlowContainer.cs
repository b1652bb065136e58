/*
 * Exposes the observable message list that messages such as HistoryMessage edit, plus a delay
 * switch.
 */
using Teltarex.WhiteLabel.Core.BL.Messages;
using Teltarex.WhiteLabel.Core.Common;

namespace Teltarex.WhiteLabel.Core.Controllers.Contracts;

public interface IFlowContainer
{
    AppObservableCollection<IMessageItem> Items { get; }

    bool DisableDelays { get; }
}

/*
 * List item whose collapsed state, and whether it may be toggled, can be read and set.
 */
using Zaldenia.Core.BL.Contracts;

namespace Teltarex.WhiteLabel.Core.BL.Contracts
{
    public interface ICollapsible : IListItem
    {
        bool CanToggleCollapse { get; set; }
        bool Collapsed { get; set; }
    }
}

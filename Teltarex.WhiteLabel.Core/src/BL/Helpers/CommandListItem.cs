/*
 * List item that carries a command alongside the base item data.
 */
using Zaldenia.Core.BL.List;
using Zaldenia.Core.Commands;

namespace Teltarex.WhiteLabel.Core.BL.Helpers
{
    public class CommandListItem : BaseListItem
    {
        public ZaldeniaCommand Command { get; set; }
    }
}

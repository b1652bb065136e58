/*
 * List item that also exposes a read-only icon image.
 */
using Zaldenia.Core.BL.Contracts;
using Zaldenia.Core.UI;

namespace Teltarex.WhiteLabel.Core.BL.Contracts
{
    public interface IIconListItem : IListItem
    {
        ZaldeniaImage ListIcon { get; }
    }
}

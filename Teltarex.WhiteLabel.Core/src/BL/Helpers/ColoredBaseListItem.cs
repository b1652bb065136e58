/*
 * List item that adds a background colour to the base item.
 */
using Zaldenia.Core.BL.List;
using Zaldenia.Core.UI;

namespace Teltarex.WhiteLabel.Core.BL.Helpers
{
    public class ColoredBaseListItem : BaseListItem
    {
        public ZaldeniaColor BackgroundColor { get; set; }
    }
}

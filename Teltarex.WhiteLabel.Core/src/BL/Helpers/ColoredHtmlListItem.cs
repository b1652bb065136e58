/*
 * HTML list item that adds a background colour to its base.
 */
using Zaldenia.Core.BL.List;
using Zaldenia.Core.UI;

namespace Teltarex.WhiteLabel.Core.BL.Helpers
{
    public class ColoredHtmlListItem : HtmlListItem
    {
        public ZaldeniaColor BackgroundColor { get; set; }
    }
}

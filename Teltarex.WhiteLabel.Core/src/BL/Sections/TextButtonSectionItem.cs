/*
 * Button section item with an alignment and a background colour that defaults to white from the
 * aliased UI Colors.
 */
using Zaldenia.Core.BL.Sections;
using Zaldenia.Core.UI;
using Colors = Teltarex.WhiteLabel.Core.UI.Colors;

namespace Teltarex.WhiteLabel.Core.BL.Sections
{
    public class TextButtonSectionItem : ButtonSectionItem
    {
        public Alignment Alignment { get; set; }
        public ZaldeniaColor BackgroundColor { get; set; } = Colors.White;
    }
}

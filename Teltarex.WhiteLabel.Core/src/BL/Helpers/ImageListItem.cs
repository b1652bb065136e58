/*
 * Adds a settable image to the base list item. The image is null until it is assigned.
 */
#nullable enable
using Teltarex.WhiteLabel.Core.BL.Messages;
using Teltarex.WhiteLabel.Core.UI;
using Zaldenia.Core.BL.List;
using Zaldenia.Core.Interactions;
using Zaldenia.Core.UI;

namespace Teltarex.WhiteLabel.Core.BL.Helpers
{
    public class ImageListItem : BaseListItem
    {
        public ZaldeniaImage Image { get; set; }
    }
}

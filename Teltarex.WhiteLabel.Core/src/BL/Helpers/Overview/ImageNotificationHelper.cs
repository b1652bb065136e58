/*
 * Notification item with an image and a background color that follows IsHighlighted.
 */
using Teltarex.WhiteLabel.Core.UI;
using Zaldenia.Core.BL.List;
using Zaldenia.Core.Commands;
using Zaldenia.Core.UI;

namespace Teltarex.WhiteLabel.Core.BL.Helpers.Overview
{
    public class ImageNotificationHelper : BaseNotificationHelper
    {
        public ZaldeniaImage Image { get; set; }

        public bool IsHighlighted { get; set; }

        /// <summary>
        /// Worked out on each read; setting IsHighlighted raises no change notification in this
        /// class.
        /// </summary>
        public ZaldeniaColor BackgroundColor
            => IsHighlighted
                ? UI.Colors.NotificationImageHighlightedBackground
                : UI.Colors.NotificationImageBackground;
    }
}

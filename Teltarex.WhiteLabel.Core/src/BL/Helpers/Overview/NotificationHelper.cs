/*
 * Notification item whose Image starts as the info notice icon.
 */
using Zaldenia.Core.Services.Contracts;
using Zaldenia.Core.UI;

namespace Teltarex.WhiteLabel.Core.BL.Helpers.Overview
{
    public class NotificationHelper : BaseNotificationHelper
    {
        public ZaldeniaImage Image { get; set; } = UI.Images.IconNoticeInfo;
    }
}

/*
 * Abstract base for notification list items, holding a subtitle, an update flag, a priority, an
 * identifier and an action command.
 */
using System;
using Zaldenia.Core.BL.List;
using Zaldenia.Core.Commands;
using Zaldenia.Core.UI;

namespace Teltarex.WhiteLabel.Core.BL.Helpers.Overview
{
    public abstract class BaseNotificationHelper : BaseListItem
    {
        public string SubTitle { get; set; }
        public bool CanUpdate { get; set; }
        public int Priority { get; set; }
        public string Identifier { get; set; }
        public ZaldeniaCommand Action { get; set; }
    }
}

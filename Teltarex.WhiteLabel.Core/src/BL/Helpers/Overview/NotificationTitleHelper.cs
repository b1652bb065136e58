/*
 * A list item type that adds no members to BaseListItem.
 */
using Zaldenia.Core.BL.List;
using Zaldenia.Core.Commands;
using static Zaldenia.Core.Extensions;
using Zaldenia.Core.Services.Contracts;

namespace Teltarex.WhiteLabel.Core.BL.Helpers.Overview
{
    public class NotificationTitleHelper : BaseListItem
    {
    }
}

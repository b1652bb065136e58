/*
 * List item that is marked with ISkeletonItem and adds no members of its own.
 */
using Teltarex.WhiteLabel.Core.BL.Contracts;
using Zaldenia.Core.BL.List;

namespace Teltarex.WhiteLabel.Core.BL.Helpers
{
    public class SkeletonDefaultListSection : BaseListItem, ISkeletonItem
    {
    }
}

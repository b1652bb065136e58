/*
 * A placeholder list title used as a skeleton item. Its Title and Id are always null.
 */
using Teltarex.WhiteLabel.Core.BL.Contracts;
using Zaldenia.Core.BL.Contracts;

namespace Teltarex.WhiteLabel.Core.BL.Helpers
{
    public class SkeletonListTitle : IListItem, ISkeletonItem
    {
        public string Title { get => null; }

        public string Id => null;
    }
}

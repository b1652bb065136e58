/*
 * Placeholder cost-detail list item whose Title and Id are both null.
 */
using Teltarex.WhiteLabel.Core.BL.Contracts;
using Zaldenia.Core.BL.Contracts;

namespace Teltarex.WhiteLabel.Core.BL.Helpers.Costs
{
    public class SkeletonCareCostDetail : IListItem, ISkeletonItem
    {
        public string Title => null;

        public string Id => null;
    }
}

/*
 * List header item with a title; its Id is always the empty string.
 */
using Zaldenia.Core.BL.Contracts;

namespace Teltarex.WhiteLabel.Core.BL.Helpers.Costs
{
    public class CareCostCompensationHeader : IListItem
    {
        public string Title { get; set; }
        public string Id => string.Empty;
    }
}

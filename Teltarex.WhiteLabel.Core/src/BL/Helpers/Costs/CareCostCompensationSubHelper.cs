/*
 * List row with a title, an amount text, and bold and primary flags.
 */
using Zaldenia.Core.BL.Contracts;

namespace Teltarex.WhiteLabel.Core.BL.Helpers.Costs
{
    public class CareCostCompensationSubHelper : IListItem
    {
        public string Title { get; set; }
        public string Amount { get; set; }
        public bool IsBold { get; set; }
        public bool IsPrimary { get; set; }
        /// <summary>
        /// Id is the Amount text, or empty when Amount is null.
        /// </summary>
        public string Id => Amount ?? string.Empty;
    }
}

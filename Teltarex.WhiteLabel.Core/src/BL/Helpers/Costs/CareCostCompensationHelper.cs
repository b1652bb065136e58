/*
 * Cost compensation list item that can hold nested sub-cost rows.
 */
using Zaldenia.Core.Services.Contracts;
using System.Collections.Generic;
using System.Linq;

namespace Teltarex.WhiteLabel.Core.BL.Helpers.Costs
{
    public class CareCostCompensationHelper : CareCostCompensationSubHelper
    {
        public List<CareCostCompensationSubHelper> SubCosts { get; set; }
        /// <summary>
        /// False when SubCosts is null and when it is empty.
        /// </summary>
        public bool HasSubCosts => SubCosts != null && SubCosts.Any();
    }
}

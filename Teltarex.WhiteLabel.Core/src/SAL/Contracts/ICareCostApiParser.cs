/*
 * Adds care-cost calls to the base parser: an insured list, costs per relation number, and one
 * cost by key, each with an optional year.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.BL.Api.Costs;

namespace Teltarex.WhiteLabel.Core.SAL.Contracts
{
    /// <summary>
    /// Api Parser to handle care cost insureds
    /// </summary>
    public interface ICareCostApiParser : IBaseApiParser
    {
        /// <summary>
        /// The caller picks the returned element type, which may be any CareCostsInsured subtype.
        /// </summary>
        Task<List<TCareCostsInsured>> GetCareCostsInsured<TCareCostsInsured>()
            where TCareCostsInsured : CareCostsInsured;

        Task<CareCosts> GetCareCosts(string relationNumber, int? year = null);

        Task<CareCost> GetCareCost(string relationNumber, string key, int? year = null);
    }
}

/*
 * Contract for care cost navigation data: a name, a title and a relation number, all settable.
 */
using Teltarex.WhiteLabel.Core.BL.Api.Costs;

namespace Teltarex.WhiteLabel.Core.BL.Contracts
{
    public interface IBaseCareCostNavigation
    {
        string Name { get; set; }
        string Title { get; set; }
        string RelationNumber { get; set; }
    }
}

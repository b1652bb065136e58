/*
 * Plain data holder implementing IBaseCareCostNavigation, carrying a name, title, relation number,
 * key and an optional year, with no logic of its own.
 */
using Teltarex.WhiteLabel.Core.BL.Contracts;

namespace Teltarex.WhiteLabel.Core.BL
{
    public class CareCostHelper : IBaseCareCostNavigation
    {
        public string Name { get; set; }
        public string Title { get; set; }
        public string RelationNumber { get; set; }
        public string Key { get; set; }
        public int? Year { get; set; }
    }
}

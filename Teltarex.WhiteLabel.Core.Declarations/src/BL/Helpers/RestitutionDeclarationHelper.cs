/*
 * Navigation parameter for IBaseCareCostNavigation that holds a restitution declaration's name,
 * title, relation number and keys.
 */
using Teltarex.WhiteLabel.Core.BL.Contracts;

namespace Teltarex.WhiteLabel.Core.BL.Helpers
{
    public class RestitutionDeclarationHelper : IBaseCareCostNavigation
    {
        public string Name             { get; set; }
        public string Title            { get; set; }
        public string RelationNumber   { get; set; }
        public string DeclarationKey   { get; set; }

        public string Key              { get; set; }
    }
}

/*
 * String constants for care cost descriptions, plus "__all__", a sentinel care type filter value.
 */
namespace Teltarex.WhiteLabel.Core.Common
{
    public static class CareCostsConstants
    {
        public const string DefaultDescription = "Omschrijving";
        public const string ProductDescription = "Zorgproduct";
        public const string DiagnoseDescription = "Diagnose";
        public const string CareTypeFilterAll = "__all__";
    }
}

namespace Teltarex.WhiteLabel.Core
{
    /// <summary>
    /// Translation keys of this module's texts (the generated key class the Translate attributes
    /// name); each key is its own name.
    /// </summary>
    internal static class Resources
    {
        public const string Common_Financial_NotPaidWithAmount = nameof(Common_Financial_NotPaidWithAmount);
        public const string Costs_Overview_Filter = nameof(Costs_Overview_Filter);
        public const string Costs_Overview_FilterWithResults = nameof(Costs_Overview_FilterWithResults);
    }
}

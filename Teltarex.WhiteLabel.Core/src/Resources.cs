using Zaldenia.Core;

namespace Teltarex.WhiteLabel.Core
{
    /// <summary>
    /// Texts of the core whose key is taken by name (nameof) for a Translate attribute; like
    /// Translates, each property translates again on every read.
    /// </summary>
    public static class Resources
    {
        /// <summary>
        /// Open invoices with their total amount.
        /// </summary>
        public static string Common_Financial_NotPaidWithAmount => nameof(Common_Financial_NotPaidWithAmount).Translate();

        /// <summary>
        /// Filter
        /// </summary>
        public static string Costs_Overview_Filter => nameof(Costs_Overview_Filter).Translate();

        /// <summary>
        /// Filter with the number of results.
        /// </summary>
        public static string Costs_Overview_FilterWithResults => nameof(Costs_Overview_FilterWithResults).Translate();
    }
}

/*
 * Enums for the care-costs screens: the cost scope, the invoice category and status filters with
 * their display keys, and the status that drives each financial total row. A separate namespace
 * holds the financial tab key.
 */
using Teltarex.WhiteLabel.Core.Common;

namespace Teltarex.WhiteLabel.Core
{
	#region Enums

	public enum CareCostsType
	{
		AllCosts = 0,
		MyCosts = 1
	}

	/// <summary>
	/// Invoice category filter.
	/// </summary>
	public enum InvoiceCategoryFilter
	{
		/// <summary>
		/// All is -1 so it stays apart from the real category values 0 to 2. The status filter uses
		/// the same layout.
		/// </summary>
		[Zaldenia.Core.Attributes.Display("Common_All")]
		All = -1,

		[Zaldenia.Core.Attributes.Display("Common_InvoiceCategoryFilter_Remaining")]
		Remaining = 0,

		[Zaldenia.Core.Attributes.Display("Common_InvoiceCategoryFilter_Premium")]
		Premium = 1,

		[Zaldenia.Core.Attributes.Display("Common_InvoiceCategoryFilter_OwnRisk")]
		OwnRisk = 2,
	}

	/// <summary>
	/// Invoice status filter.
	/// </summary>
	public enum InvoiceStatusFilter
	{
		[Zaldenia.Core.Attributes.Display("Common_All")]
		All = -1,

		[Zaldenia.Core.Attributes.Display("Common_InvoiceStatusFilter_Paid")]
		Paid = 0,

		[Zaldenia.Core.Attributes.Display("Common_InvoiceStatusFilter_NotPaid")]
		NotPaid = 1,

		[Zaldenia.Core.Attributes.Display("Common_InvoiceStatusFilter_Refunded")]
		Refunded = 2,
	}

	/// <summary>
	/// FinancialTotalHelper picks its title, background colour and icon from this value.
	/// </summary>
	public enum FinancialTotalStatus
	{
		TotalNotPaid = 0,
		NotPaid = 1,
		Paid = 2,
		Refunded = 3
	}

	#endregion
}

namespace Teltarex.WhiteLabel.Core.Common
{
	public static class FinancialConstants
	{
		/// <summary>
		/// nameof makes the value the literal text "FinancialTabs".
		/// </summary>
		public const string FinancialTabs = nameof(FinancialTabs);
	}
}

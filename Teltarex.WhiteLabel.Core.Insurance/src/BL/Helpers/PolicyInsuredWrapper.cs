/*
 * Wraps a policy's insured person as a list item, taking Id and Title from it, which are null
 * without one, plus a separately set display amount.
 */
using Teltarex.WhiteLabel.Core.BL.Api;

using Zaldenia.Core.BL.Contracts;

namespace Teltarex.WhiteLabel.Core.BL.Helpers;

public class PolicyInsuredWrapper : IListItem
{
	public PolicyInsured Insured { get; }

	public string DisplayAmount { get; set; }

	public string Id => Insured?.Id;

	public string Title => Insured?.Title;

	public PolicyInsuredWrapper(PolicyInsured insured)
	{
		Insured = insured;
	}
}

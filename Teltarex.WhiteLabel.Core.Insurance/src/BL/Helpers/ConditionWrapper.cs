/*
 * Wraps a condition search key and an optional Condition as a list item, using the same title
 * rules as CheckConditionWrapper.
 */
using Teltarex.WhiteLabel.Core.BL.Api;

using Zaldenia.Core;
using Zaldenia.Core.BL.Contracts;

namespace Teltarex.WhiteLabel.Core.BL.Helpers;

public class ConditionWrapper : IListItem
{
	public ConditionSearchKey ConditionSearchKey { get; set; }

	public string NotReimbursedLink { get; set; }

	public Condition Condition { get; set; }

	public string Id => ConditionSearchKey?.LongId.ToString();

	public long LongId => ConditionSearchKey?.LongId ?? 0;

	public string Title
	{
		get
		{
			if (LongId == 0)
			{
				return ConditionSearchKey?.SearchKey;
			}
			else
			{
				if (ConditionSearchKey?.Title?.ToLower() != ConditionSearchKey?.SearchKey?.ToLower())
				{
					return $"{ConditionSearchKey?.SearchKey} {"Common_Condition_See".Translate()} {ConditionSearchKey?.Title}";
				}
				else
				{
					return ConditionSearchKey?.Title;
				}
			}
		}
	}

	public string SearchKey => ConditionSearchKey?.SearchKey;

	public Condition GetCondition()
	{
		if (Condition != null)
		{
			return Condition;
		}

		// Unlike CheckConditionWrapper.GetCondition, the built condition takes the composed
		// display Title, so a key that differs from its title yields the "see" form.
		return new Condition
		{
			LongId = LongId,
			Title = Title,
			Link = NotReimbursedLink
		};
	}
}

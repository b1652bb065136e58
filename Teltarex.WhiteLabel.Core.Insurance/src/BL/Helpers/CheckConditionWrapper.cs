/*
 * Wraps a condition search key, and optionally a fetched CheckCondition, as a list item. A LongId
 * of 0 marks a key without a condition, and such a key or a null Condition shows as not
 * reimbursed. GetCondition returns the fetched condition or builds one from the key.
 */
using Teltarex.WhiteLabel.Core.BL.Api;
using Teltarex.WhiteLabel.Core.BL.Contracts;

using Zaldenia.Core;
using Zaldenia.Core.BL.Contracts;
using Zaldenia.Core.UI;

namespace Teltarex.WhiteLabel.Core.BL.Helpers;

public class CheckConditionWrapper : IListItem
{
	public ConditionSearchKey ConditionSearchKey { get; set; }

	public CheckCondition Condition { get; set; }

	public string Id => ConditionSearchKey?.LongId.ToString();

	public long LongId => ConditionSearchKey?.LongId ?? 0;

	public string SearchKey => ConditionSearchKey?.SearchKey;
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
				// The compare ignores case: key "flu" with title "Influenza" gives "flu
				// <translated see> Influenza", while "Flu" against "flu" shows just the title.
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

	public string NotReimbursedLink { get; set; }

	public string DisplayChanged
	{
		get
		{
			if (LongId == 0 || Condition == null)
			{
				return "Common_Condition_NotReimbursed".Translate();
			}

			return Condition.DisplayChanged;
		}
	}

	public ZaldeniaColor DisplayChangedColor => Condition?.DisplayChangedColor ?? UI.Colors.Text;

	public CheckCondition GetCondition()
	{
		if (Condition != null)
		{
			return Condition;
		}

		var condition = new CheckCondition
		{
			LongId = LongId,
			Title = LongId == 0 ? ConditionSearchKey?.SearchKey : ConditionSearchKey?.Title,
			Link = NotReimbursedLink
		};
		if (condition.LongId == 0)
		{
			// Keyless conditions get an Id such as "0_flu", so distinct search keys, which all
			// have LongId 0, don't share the Id "0" in the filter.
			condition.Id = $"{LongId}_{SearchKey}";
		}
		return condition;
	}
}

public class SkeletonCheckConditionWrapper : CheckConditionWrapper, ISkeletonItem
{
}

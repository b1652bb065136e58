/*
 * Keeps the selection state for a condition check as string Ids. AddedConditions holds Ids the
 * user added, so SelectAll and SelectedAll count them along with the response's preselected ones.
 * SearchTermConditions keeps added conditions missing from the response, so GetAllLines still
 * lists them.
 */
using System.Text.Json.Serialization;

using Teltarex.WhiteLabel.Core.BL.Api;
using Teltarex.WhiteLabel.Core.BL.Contracts;

namespace Teltarex.WhiteLabel.Core.BL;

public class CheckConditionFilter : IFilter<CheckConditionFilter, CheckCondition>
{
	/// <summary>
	/// Empty sources make All return true, so with no preselected or added Ids this is true.
	/// </summary>
	public bool SelectedAll =>
		(Response?.Conditions?.Where(q => q.IsPreselection) ?? new List<CheckCondition>()).Select(q => q.Id).Concat(AddedConditions).All(SelectedConditions.Contains);

	public CheckConditionResponse Response { get; set; }

	public List<string> SelectedConditions { get; set; } = new();

	public List<string> AddedConditions { get; set; } = new();

	public List<CheckCondition> SearchTermConditions { get; set; } = new();

	/// <summary>
	/// So with nothing preselected or added, IsDefault is false even when no condition is selected.
	/// </summary>
	public bool IsDefault => !SelectedAll && !SelectedConditions.Any();

	public CheckConditionFilter()
	{
		Reset();
	}

	public void Reset()
	{
		SelectedConditions.Clear();
	}

	public IEnumerable<CheckCondition> GetAllLines()
	{
		return (Response?.Conditions?.ToArray() ?? Array.Empty<CheckCondition>()).Concat(SearchTermConditions);
	}

	public IEnumerable<CheckCondition> GetLines()
	{
		return GetAllLines().Where(q => SelectedConditions.Contains(q.Id));
	}

	public CheckConditionFilter Copy()
	{
		return new CheckConditionFilter
		{
			SelectedConditions = SelectedConditions.ToList(),
			AddedConditions = AddedConditions.ToList(),
			SearchTermConditions = SearchTermConditions.ToList(),
			Response = Response
		};
	}

	public bool Equals(CheckConditionFilter other)
	{
		return other.SelectedConditions.All(SelectedConditions.Contains) == true && other.SelectedConditions.Count == SelectedConditions.Count;
	}

	public void AddCondition(CheckCondition condition, bool preSelected = true)
	{
		if (!preSelected && !AddedConditions.Contains(condition.Id))
		{
			AddedConditions.Add(condition.Id);
		}

		// With a null Response or null conditions this test is not true, so the condition is not
		// kept as a search-term line.
		if (!preSelected && Response?.Conditions?.All(q => q.Id != condition.Id) == true && SearchTermConditions.All(q => q.Id != condition.Id))
		{
			SearchTermConditions.Add(condition);
		}

		if (!SelectedConditions.Contains(condition.Id))
		{
			SelectedConditions.Add(condition.Id);
		}
	}

	public void RemoveCondition(CheckCondition condition)
	{
		if (SelectedConditions.Contains(condition.Id))
		{
			SelectedConditions.Remove(condition.Id);
		}
	}

	public void SelectAll()
	{
		// Replaces the list, dropping selected Ids that are neither preselected nor added.
		SelectedConditions = (Response?.Conditions?.Where(q => q.IsPreselection) ?? new List<CheckCondition>()).Select(q => q.Id).Concat(AddedConditions).ToList();
	}
}

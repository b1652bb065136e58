/*
 * Tracks which condition ids the user has picked out of a CategoryResponse, in which each category
 * holds conditions. SelectedConditions is the only selection state. SelectedAll,
 * SelectedCategories, IsDefault and GetLines are worked out from it against the current
 * CategoryResponse, so replacing CategoryResponse changes their results without touching the
 * selection. The add, remove, SelectAll, RemoveCategory and Reset methods edit the id list, Copy
 * gives a separate id list that shares the same CategoryResponse, and Equals compares two
 * selections regardless of order.
 */
using Teltarex.WhiteLabel.Core.BL.Api;
using Teltarex.WhiteLabel.Core.BL.Contracts;
using System.Collections.Generic;
using System.Linq;
using static MoreLinq.Extensions.ForEachExtension;

namespace Teltarex.WhiteLabel.Core.BL
{
    public class ConditionFilter : IFilter<ConditionFilter, ChangedCondition>
    {
        public List<string> SelectedCategories
        {
            get
            {
                // Returns null rather than a list when everything is selected. Otherwise a
                // category is listed when any one of its conditions is selected: with category A
                // holding {1,2}, category B holding {3} and selection [2], the result is [A].
                if (SelectedAll)
                    return null;

                return CategoryResponse?.Categories?.Where(q => q.Conditions.Any(c => SelectedConditions.Contains(c.Id))).Select(q => q.Id).ToList();
            }
        }

        public List<int> SelectedConditions { get; set; } = new List<int>();

        /// <summary>
        /// False when there is no CategoryResponse or no Categories; a non-null but empty category
        /// list gives true, since All over no ids succeeds.
        /// </summary>
        public bool SelectedAll => CategoryResponse?.Categories?.SelectMany(q => q.Conditions.Select(c => c.Id)).All(SelectedConditions.Contains) == true;

        public CategoryResponse CategoryResponse { get; set; }

        public bool IsDefault => !SelectedAll && !SelectedConditions.Any();

        public ConditionFilter()
        {
            Reset();
        }

        public void Reset()
        {
            SelectedConditions.Clear();
        }

        public IEnumerable<ChangedCondition> GetAllLines()
        {
            return CategoryResponse?.Categories?.SelectMany(q => q.Conditions) ?? new ChangedCondition[0];
        }

        public IEnumerable<ChangedCondition> GetLines()
        {
            return GetAllLines().Where(q => SelectedConditions.Contains(q.Id));
        }

        public ConditionFilter Copy()
        {
            return new ConditionFilter
            {
                SelectedConditions = SelectedConditions.ToList(),
                CategoryResponse = CategoryResponse
            };
        }

        public bool Equals(ConditionFilter other)
        {
            // Compares selections as sets: [1,2] and [2,1] are equal, while [1,2] and [1] are not.
            return other.SelectedConditions.All(SelectedConditions.Contains) &&
                   other.SelectedConditions.Count == SelectedConditions.Count;
        }

        public void AddCondition(int condition)
        {
            if (!SelectedConditions.Contains(condition))
                SelectedConditions.Add(condition);
        }

        public void RemoveCondition(int condition)
        {
            if (SelectedConditions.Contains(condition))
                SelectedConditions.Remove(condition);
        }

        public void SelectAll()
        {
            // Replaces the list with every condition id in category order; with no category data
            // the selection becomes empty.
            SelectedConditions = CategoryResponse?.Categories?.SelectMany(q => q.Conditions.Select(qq => qq.Id)).ToList() ?? new List<int>();
        }

        public void RemoveCategory(string value)
        {
            var category = CategoryResponse?.Categories?.FirstOrDefault(q => q.Id == value);

            // Only the matching category's ids are removed, including ids that are also listed
            // under another category; an unknown category id or missing data leaves the selection
            // unchanged.
            category?.Conditions?.Select(q => q.Id).ForEach(q => SelectedConditions.Remove(q));
        }
    }
}

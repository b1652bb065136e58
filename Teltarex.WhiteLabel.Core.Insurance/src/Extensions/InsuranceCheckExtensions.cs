using System.Collections.Generic;
using System.Linq;
using Teltarex.WhiteLabel.Core.BL.Api;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.BL.Sections;
using Teltarex.WhiteLabel.Core.DAL;
using Zaldenia.Core.BL.Contracts;
using Colors = Teltarex.WhiteLabel.Core.UI.Colors;

namespace Teltarex.WhiteLabel.Core.Extensions
{
    /// <summary>
    /// List rows of the yearly check's next-year screen.
    /// </summary>
    public static class InsuranceCheckExtensions
    {
        /// <summary>
        /// This year's and next year's policy lines side by side under a year header; empty when
        /// either year has no policy.
        /// </summary>
        public static IEnumerable<IListItem> GetSplitListItems(this PolicyInsured policyInsured)
        {
            return policyInsured.GetMessageItems();
        }

        /// <summary>
        /// One changed condition: its title, the two years' compensation per insurance side by
        /// side (next year's in the highlight colour where it differs) and the note on the change.
        /// </summary>
        public static IEnumerable<IListItem> GetListItems(this ChangedCondition condition)
        {
            var currentYear = AppData.GetDutchDateTime().Year;
            var result = new List<IListItem>
            {
                new HeaderListItem { Title = condition.Title },
                new SplitTitleListItem
                {
                    LeftTitle = currentYear.ToString(),
                    RightTitle = (currentYear + 1).ToString()
                }
            };

            var splits = (condition.Compensations ?? new List<ChangedCompensation>()).Select(compensation => new SplitListItem
            {
                LeftItem = new SplitListItemHelper
                {
                    Title = compensation.Title,
                    SubTitle = compensation.CurrentCompensation
                },
                RightItem = new SplitListItemHelper
                {
                    Title = compensation.Title,
                    SubTitle = compensation.NextCompensation,
                    SubTitleColor = compensation.NextCompensation != compensation.CurrentCompensation ? Colors.NewInfo : Colors.Text
                }
            }).ToList();

            if (splits.Any())
            {
                splits.Last().ShowBorder = false;
                result.AddRange(splits);
            }

            if (!string.IsNullOrWhiteSpace(condition.Change))
            {
                result.Add(new SecondaryNoticeHelper(Colors.NewInfo, null, condition.Change));
            }

            return result;
        }
    }
}

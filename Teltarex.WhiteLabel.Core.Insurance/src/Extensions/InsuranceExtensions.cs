/*
 * Turns insurance policy and condition data into the list and message rows that screens display.
 * Plain policy views get their rows from GetListItems, which uses GetCarePolicyLines for borders
 * and amount colours and GetDiscountListItem for joined discount text. Year-over-year comparisons
 * go through the two GetMessageItems overloads. The policy overload pairs current and next policy
 * lines by type in GetSplitListItems and styles each side with ToSplitListItemHelper. The
 * condition overload builds its rows from compensations. Several helpers set display flags
 * directly on the model objects passed in rather than on copies.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Teltarex.WhiteLabel.Core.BL;
using Teltarex.WhiteLabel.Core.BL.Api;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.BL.Messages;
using Teltarex.WhiteLabel.Core.BL.Sections;
using Teltarex.WhiteLabel.Core.Controllers;
using Teltarex.WhiteLabel.Core.DAL;
using Zaldenia.Core;
using Zaldenia.Core.BL.Contracts;
using Zaldenia.Core.UI;
using MvvmCross;
using Colors = Teltarex.WhiteLabel.Core.UI.Colors;

namespace Teltarex.WhiteLabel.Core.Extensions
{
    public static class InsuranceExtensions
    {
        /// <summary>
        /// Sets display flags on the policy's own line objects and returns that same list. Every
        /// line except the last gets a border, so the final row has no separator. A line's amount
        /// turns NewInfo only when changeColor is set and the line's amount changed. A null
        /// PolicyLines yields a fresh empty list that is not stored back on the policy.
        /// </summary>
        public static List<CarePolicyLine> GetCarePolicyLines(this CarePolicy carePolicy, bool changeColor = false)
        {
            var items = carePolicy.PolicyLines ?? new List<CarePolicyLine>();
            if (items.Any())
            {
                items.ForEach(item =>
                {
                    item.ShowBorder = item != items.Last();
                    item.AmountColor = changeColor && item.AmountChanged ? Colors.NewInfo : Colors.Text;
                });
            }

            return items;
        }

        /// <summary>
        /// Applies the same border rule as GetCarePolicyLines to a condition's compensations: all
        /// but the last get ShowBorder, and a null collection gives an empty list that is not
        /// stored.
        /// </summary>
        public static List<Compensation> GetCompensations(this Condition condition)
        {
            var items = condition.Compensations ?? new List<Compensation>();
            if (items.Any())
            {
                items.ForEach(item =>
                {
                    item.ShowBorder = item != items.Last();
                });
            }

            return items;
        }

        /// <summary>
        /// Picks a translated discount sentence from the line type and from whether a subtitle and
        /// an amount are present; the display amount and display subtitle fill the format
        /// placeholders.
        /// </summary>
        public static string GetDiscountTranslation(this CarePolicyLine carePolicyLine)
        {
            if (carePolicyLine == null)
            {
                return null;
            }

            // For Collectivity, subtitle plus amount uses the WithPrice text, a subtitle alone
            // uses the plain text, and an amount alone uses the Family text; with neither, control
            // falls through to the final null.
            if (carePolicyLine.Type == InsuranceType.Collectivity)
            {
                if (!string.IsNullOrWhiteSpace(carePolicyLine.SubTitle))
                {
                    if (carePolicyLine.HasAmount)
                    {
                        return string.Format("Policies_CollectivityDiscount_Collectivity_WithPrice".Translate(), carePolicyLine.DisplayAmount, carePolicyLine.DisplaySubTitle);
                    }
                    else
                    {
                        return string.Format("Policies_CollectivityDiscount_Collectivity".Translate(), carePolicyLine.DisplaySubTitle);
                    }
                }
                else if (carePolicyLine.HasAmount)
                {
                    return string.Format("Policies_CollectivityDiscount_Collectivity_Family".Translate(), carePolicyLine.DisplayAmount);
                }
            }
            else if (carePolicyLine.Type == InsuranceType.PaymentPeriodDiscount)
            {
                return string.Format("Policies_CollectivityDiscount_PaymentPeriod".Translate(), carePolicyLine.DisplayAmount, carePolicyLine.DisplaySubTitle);
            }

            // Any other line type has no discount text.
            return null;
        }

        /// <summary>
        /// Joins one translated sentence per line with newlines into a single row title. Lines that
        /// translate to null add empty lines, because string.Join treats null as empty. The
        /// background falls back to PrimaryLight.
        /// </summary>
        public static DiscountListItem GetDiscountListItem(this List<CarePolicyLine> carePolicyLines, ZaldeniaColor backgroundColor = null)
        {
            var title = string.Join(System.Environment.NewLine, carePolicyLines.Select(x => x.GetDiscountTranslation()));
            var result = new DiscountListItem
            {
                BackgroundColor = backgroundColor ?? Colors.PrimaryLight,
                Title = title
            };

            return result;
        }

        /// <summary>
        /// Builds the policy detail list in a fixed order: an optional free-insurance notice, then
        /// the policy lines, then a premium total for the display period, then one combined
        /// discount row if the policy has included discounts. The policy lines get their borders
        /// from GetCarePolicyLines, and their amounts stay in the normal text colour because
        /// changeColor is left false.
        /// </summary>
        public static IEnumerable<IListItem> GetListItems(this CarePolicy carePolicy, bool showInsuredForFree = true)
        {
            var result = new List<IListItem>();

            if (showInsuredForFree && carePolicy.IsInsuredForFree)
            {
                result.Add(new SecondaryNoticeHelper("Policies_Detail_IsInsuredForFree_Title".Translate(), "Policies_Detail_IsInsuredForFree_Body".Translate()));
            }

            result.AddRange(carePolicy.GetCarePolicyLines());

            result.Add(new CarePolicyTotalHelper
            {
                Title = string.Format("Policies_Detail_Premium".Translate(), carePolicy.DisplayPeriod), Value = carePolicy.DisplayAmount
            });

            if (carePolicy.HasIncludedDiscounts)
            {
                result.Add(carePolicy.IncludedDiscounts.GetDiscountListItem());
            }

            return result;
        }

        /// <summary>
        /// Pairs current lines (left) with next-year lines (right) of the same Type into two-column
        /// rows. Matched entries are removed from nextPolicyLines, so callers must pass lists they
        /// own. Only the first next line of each type is matched, and a current line with no
        /// partner gets an empty right side.
        /// </summary>
        private static SplitListItem[] GetSplitListItems(List<CarePolicyLine> currentPolicyLines, List<CarePolicyLine> nextPolicyLines, bool isDiscountLine = false)
        {
            var splits = new List<Tuple<CarePolicyLine, CarePolicyLine>>();

            foreach(var line in currentPolicyLines)
            {
                var carePolicyLine = nextPolicyLines.FirstOrDefault(q => q.Type == line.Type);

                if(carePolicyLine != null)
                {
                    nextPolicyLines.Remove(carePolicyLine);
                }

                splits.Add(new Tuple<CarePolicyLine, CarePolicyLine>(line, carePolicyLine));
            }

            // Each leftover next line gets its own row with an empty left side, inserted at the
            // index of the last row whose left line has a Type no greater than its own, which
            // shifts that row and the rows after it down by one. Rows added earlier by this loop
            // have no left line, so they are never chosen. If no row qualifies, the leftover is
            // appended at the end.
            foreach(var line in nextPolicyLines)
            {
                var split = splits.LastOrDefault(q => q.Item1 != null && q.Item1.Type <= line.Type);

                if(split != null)
                {
                    splits.Insert(splits.IndexOf(split), new Tuple<CarePolicyLine, CarePolicyLine>(null, line));
                }
                else
                {
                    splits.Add(new Tuple<CarePolicyLine, CarePolicyLine>(null, line));
                }
            }

            // Each pair becomes a row in which a missing side stays null rather than an empty
            // cell; discount rows use the Background colour instead of White.
            return splits.Select(q => new SplitListItem
            {
                LeftItem = q.Item1?.ToSplitListItemHelper(isDiscountLine),
                RightItem = q.Item2?.ToSplitListItemHelper(isDiscountLine),
                BackgroundColor = isDiscountLine ? Colors.Background : Colors.White
            }).ToArray();
        }

        /// <summary>
        /// Builds the side-by-side comparison of this year's and next year's policy for one insured
        /// person: a year title row, then the paired policy lines, then the paired included
        /// discounts. It returns an empty sequence unless both policies are present.
        /// </summary>
        public static IEnumerable<IMessageItem> GetMessageItems(this PolicyInsured policyInsured)
        {
            if (!policyInsured.HasCurrentPolicy || !policyInsured.HasNextPolicy)
            {
                return System.Array.Empty<IMessageItem>();
            }

            // The ToList copies matter because GetSplitListItems removes matched next lines from
            // the list it receives; without them the policies' own collections would lose entries.
            var currentPolicyLines = policyInsured.CurrentPolicy.PolicyLines?.ToList() ?? new List<CarePolicyLine>();
            var nextPolicyLines = policyInsured.NextPolicy.PolicyLines?.ToList() ?? new List<CarePolicyLine>();
            var currentDiscountLines = policyInsured.CurrentPolicy.IncludedDiscounts?.ToList() ?? new List<CarePolicyLine>();
            var nextDiscountLines = policyInsured.NextPolicy.IncludedDiscounts?.ToList() ?? new List<CarePolicyLine>();
            // Column headings are the current year in Dutch time and the year after, so year Y
            // gives "Y" and "Y+1".
            var currentYear = AppData.GetDutchDateTime().Year;
            var result = new List<IMessageItem>
            {
                new SplitTitleListItem
                {
                    LeftTitle = currentYear.ToString(),
                    RightTitle = (currentYear + 1).ToString()
                }
            };

            result.AddRange(GetSplitListItems(currentPolicyLines, nextPolicyLines));
            result.AddRange(GetSplitListItems(currentDiscountLines, nextDiscountLines, true));

            // Hides the separator under the final row; when no rows were produced, the last item
            // is the title row, which is left untouched.
            if (result.Last() is SplitListItem splitListItem)
            {
                splitListItem.ShowBorder = false;
            }

            return result;
        }

        /// <summary>
        /// Maps one policy line to a column cell, showing a changed subtitle or amount in the
        /// NewInfo colour.
        /// </summary>
        private static SplitListItemHelper ToSplitListItemHelper(this CarePolicyLine line, bool isDiscountLine)
        {
            return new SplitListItemHelper
            {
                Title = line.GetTitle(isDiscountLine),
                SubTitle = line.DisplaySubTitle,
                Value = line.DisplayAmount,
                SubTitleColor = line.SubTitleChanged ? Colors.NewInfo : Colors.Text,
                ValueColor = line.AmountChanged ? Colors.NewInfo : Colors.Text,
            };
        }

        /// <summary>
        /// Discount cells use a translation key built from the numeric value of the line's Type;
        /// other cells use the line's own Title.
        /// </summary>
        private static string GetTitle(this CarePolicyLine line, bool discount)
        {
            return discount ? $"Common_InsuranceType_{(int)line.Type}_DiscountTitle".Translate() : line.Title;
        }

        /// <summary>
        /// Builds the comparison list for one condition in this order: an optional header, the year
        /// title, the compensation rows, an optional change notice, and with showDetails a button
        /// that opens the condition's link. Each compensation row shows the current year on the
        /// left and next year on the right; without compensations a single not-reimbursed row fills
        /// both sides.
        /// </summary>
        public static IEnumerable<IMessageItem> GetMessageItems(this CheckCondition condition, bool showDetails)
        {
            var currentYear = AppData.GetDutchDateTime().Year;
            var result = new List<IMessageItem>();

            if (showDetails)
            {
                result.Add(new HeaderListItem
                {
                    Title = condition.Title
                });
            }

            result.Add(new SplitTitleListItem
            {
                LeftTitle = currentYear.ToString(),
                RightTitle = (currentYear + 1).ToString()
            });

            // A null compensation list and an empty one both lead to the not-reimbursed row.
            if (condition.Compensations?.Any() == true)
            {
                result.AddRange(condition.Compensations.Select(compensation => new SplitListItem
                {
                    LeftItem = compensation.ToLeftSplitListItemHelper(),
                    RightItem = compensation.ToRightSplitListItemHelper()
                }));
            }
            else
            {
                var notReimbursedText = "Common_Condition_NotReimbursed".Translate();

                result.Add(new SplitListItem
                {
                    LeftItem = new SplitListItemHelper { SubTitle = notReimbursedText },
                    RightItem = new SplitListItemHelper { SubTitle = notReimbursedText }
                });
            }

            if (!string.IsNullOrWhiteSpace(condition.Change))
            {
                result.Add(new SecondaryNoticeHelper(UI.Colors.NewInfo, null, condition.Change));
            }

            // Only a trailing split row loses its border, so when the change notice comes last the
            // rows above it keep theirs. The button is appended after this check and is never
            // affected by it.
            if (result.Any())
            {
                var lastItem = result.Last();

                if (lastItem is SplitListItem splitListItem)
                {
                    splitListItem.ShowBorder = false;
                }
            }

            if (showDetails)
            {
                // The app controller is resolved only when the button is pressed. It then opens a
                // leave-app prompt for condition.Link, with translated titles and bodies for both
                // the normal and the SSO variant.
                result.Add(new UnderlineButtonSectionItem
                {
                    Command = new Commands.Command(_ =>
                    {
                        Mvx.IoCProvider.Resolve<IAppController>().OpenLeaveAppPrompt(condition.Link, new LeaveAppOptions
                        {
                            LeaveAppTitle = "Flows_InsuranceCheckFlow_LeaveApp_Title".Translate(),
                            LeaveAppBody = "Flows_InsuranceCheckFlow_LeaveApp_Body".Translate(),
                            LeaveAppSsoTitle = "Flows_InsuranceCheckFlow_LeaveAppSso_Title".Translate(),
                            LeaveAppSsoBody = "Flows_InsuranceCheckFlow_LeaveAppSso_Body".Translate(),
                        });
                    }, true, "Flows_InsuranceCheckFlow_OpenConditionUrl")
                    {
                        Text = string.Format("Flows_InsuranceCheckFlow_MoreInfo".Translate(), condition.Title),
                        Icon = UI.Images.IconOpenExternal
                    }
                });
            }

            return result;
        }

        private static SplitListItemHelper ToLeftSplitListItemHelper(this CheckCompensation compensation)
        {
            return new SplitListItemHelper
            {
                Title = compensation.Title,
                SubTitle = compensation.CurrentCompensation
            };
        }

        /// <summary>
        /// The right cell shows the next-year compensation, highlighted in NewInfo when IsChanged;
        /// the left cell gets no colour.
        /// </summary>
        private static SplitListItemHelper ToRightSplitListItemHelper(this CheckCompensation compensation)
        {
            return new SplitListItemHelper
            {
                Title = compensation.Title,
                SubTitle = compensation.NextCompensation,
                SubTitleColor = compensation.IsChanged ? Colors.NewInfo : Colors.Text
            };
        }
    }
}

/*
 * Builds the list items shown for one care cost claim. ToItems puts a flat info list (submitter,
 * received date, an optional care giver and the filtered descriptions) ahead of one collapsible
 * item per cost line. When a claim has no lines of its own, GetLines builds a single line from the
 * claim's amount, dates, description and compensations, so such a claim still gets one collapsible
 * entry. Each line's cost block comes from ToDetailedCosts, which sums compensation amounts by
 * category into submitted, you-pay and covered rows under a header. ToTotalCosts gives claim-level
 * totals in the same row types.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Teltarex.WhiteLabel.Core.BL.Api.Costs;
using Teltarex.WhiteLabel.Core.BL.Helpers.Costs;
using Zaldenia.Core;
using Zaldenia.Core.BL.Contracts;
using Zaldenia.Core.BL.List;

namespace Teltarex.WhiteLabel.Core.Common.Extensions
{
    public static class CareCostExtensions
    {
        /// <summary>
        /// Titles are translation keys resolved with Translate, and values are stored in Id. Order:
        /// submitter, received date, care giver only when HasCareGiver, then the descriptions from
        /// GetDescriptions.
        /// </summary>
        public static IEnumerable<IListItem> ToInfoList(this CareCost careCost)
        {
            var listItems = new List<IListItem>()
            {
                new BaseListItem
                {
                    Title = "CareCost_SubmittedBy".Translate(),
                    Id = careCost.SubmittedBy
                },
                new BaseListItem
                {
                    Title = "CareCost_ReceivedDate".Translate(),
                    Id = careCost.DisplayCompensationDate
                },
            };

            if(careCost.HasCareGiver)
            {
                listItems.Add(new BaseListItem
                {
                    Title = "CareCost_CareGiver".Translate(),
                    Id = careCost.CareGiver
                });
            }

            listItems.AddRange(careCost.GetDescriptions());
            return listItems;
        }

        /// <summary>
        /// Builds new CareCostDescription objects rather than reusing the claim's own, so appending
        /// codes below leaves careCost.Descriptions unchanged.
        /// </summary>
        public static List<CareCostDescription> GetDescriptions(this CareCost careCost)
        {
            if(!careCost.HasDescriptions)
            {
                return new List<CareCostDescription>();
            }

            var descriptions = new List<CareCostDescription>();

            // The description of type 'Omschrijving' is only added when there are lines in the careCostDetailLine.
            careCost.Descriptions.ForEach(c =>
            {
                // The condition comes down to this: keep every label except "Omschrijving", and
                // keep "Omschrijving" only when HasLines. For a claim without lines, GetLines uses
                // that description as the title of the line it builds, so the info list does not
                // show it a second time.
                if(c.Label != "Omschrijving" || c.Label == "Omschrijving" && careCost.HasLines)
                {
                    descriptions.Add(new CareCostDescription { Label = c.Label, Value = c.Value });
                }
            });

            descriptions.ForEach(c =>
            {
                // A code is appended in brackets only when it is not blank. For example, Value "A"
                // with DiagnoseCode "12" becomes "A (12)". "Zorgproduct" is handled the same way
                // with ProductCode.
                if(c.Label == "Diagnose" && !string.IsNullOrWhiteSpace(careCost.DiagnoseCode))
                {
                    c.Value = $"{c.Value} ({careCost.DiagnoseCode})";
                }

                if(c.Label == "Zorgproduct" && !string.IsNullOrWhiteSpace(careCost.ProductCode))
                {
                    c.Value = $"{c.Value} ({careCost.ProductCode})";
                }
            });

            return descriptions;
        }

        /// <summary>
        /// The result is ordered: header with the given title, then submitted amount, you-pay row
        /// with any sub rows, then covered amount. A null compensations list gives zero for both
        /// computed rows.
        /// </summary>
        public static List<IListItem> ToDetailedCosts(this List<CareCostCompensation> compensations, double totalAmount, string title)
        {
            var careCostCompensations = new List<CareCostCompensationHelper>()
            {
                new CareCostCompensationHelper
                {
                    Title = "CareCost_AmountSubmitted".Translate(),
                    Amount = totalAmount.ToEuroFormat()
                }
            };

            // Default you-pay row: zero amount, primary and bold. The branches below may replace
            // its title and amount.
            var fiftyPercentCom = new CareCostCompensationHelper
            {
                Title = "CareCost_YouPay".Translate(),
                Amount = 0d.ToEuroFormat(),
                IsPrimary = true,
                IsBold = true
            };

            // There are three cases, decided by which categories are present: both NotCompensated
            // and OwnRisk give a total with two sub rows; OwnRisk alone gives the own-risk title;
            // NotCompensated alone keeps the default title. For example, NotCompensated 10 and
            // OwnRisk 25 give a total of 35, with sub rows 25 and then 10.
            if(compensations != null
                && compensations.Any(l => l.Category == CareCostCategory.NotCompensated)
                && compensations.Any(l => l.Category == CareCostCategory.OwnRisk))
            {
                fiftyPercentCom.Title = "CareCost_YouPayTotal".Translate();
                fiftyPercentCom.Amount = compensations.Where(l => l.Category == CareCostCategory.NotCompensated || l.Category == CareCostCategory.OwnRisk).Sum(l => l.Amount).ToEuroFormat();

                // The own-risk sub row comes first, then the not-compensated one. Both are bold.
                fiftyPercentCom.SubCosts = new List<CareCostCompensationSubHelper>()
                {
                    new CareCostCompensationSubHelper
                    {
                        Title = "CareCost_SubOwnRisk".Translate(),
                        Amount = compensations.Where(l => l.Category == CareCostCategory.OwnRisk).Sum(l => l.Amount).ToEuroFormat(),
                        IsBold = true
                    },
                    new CareCostCompensationSubHelper
                    {
                        Title = "CareCost_SubNotCompensated".Translate(),
                        Amount = compensations.Where(l => l.Category == CareCostCategory.NotCompensated).Sum(l => l.Amount).ToEuroFormat(),
                        IsBold = true
                    }
                };
            }
            else if(compensations != null && compensations.Any(l => l.Category == CareCostCategory.OwnRisk))
            {
                fiftyPercentCom.Title = "CareCost_YouPayOwnRisk".Translate();
                fiftyPercentCom.Amount = compensations.Where(l => l.Category == CareCostCategory.OwnRisk).Sum(l => l.Amount).ToEuroFormat();
            }
            else if(compensations != null && compensations.Any(l => l.Category == CareCostCategory.NotCompensated))
            {
                fiftyPercentCom.Amount = compensations.Where(l => l.Category == CareCostCategory.NotCompensated).Sum(l => l.Amount).ToEuroFormat();
            }

            careCostCompensations.Add(fiftyPercentCom);

            // Sums only the Compensated category. Other categories count only toward the you-pay
            // row above.
            careCostCompensations.Add(new CareCostCompensationHelper
            {
                Title = "CareCost_CoveredByUs".Translate(),
                Amount = compensations != null
                    ? compensations.Where(l => l.Category == CareCostCategory.Compensated).Sum(l => l.Amount).ToEuroFormat()
                    : 0d.ToEuroFormat()
            });

            // Flattens the helpers, putting each helper's SubCosts directly after it when
            // HasSubCosts is set, so sub rows follow their parent row.
            var data = careCostCompensations.Select(c => c.HasSubCosts
                ? new IListItem[] { c }.Concat(c.SubCosts)
                : new IListItem[] { c })
                .SelectMany(l => l).ToList();

            // Add header to the data list.
            data.Insert(0, new CareCostCompensationHeader
            {
                Title = title
            });

            return data;
        }

        /// <summary>
        /// Unlike ToDetailedCosts, this always merges NotCompensated and OwnRisk into one bold row
        /// with no sub rows or branching. A null list gives zero for both computed totals.
        /// </summary>
        public static List<IListItem> ToTotalCosts(this List<CareCostCompensation> compensations, double totalAmount, string title)
        {
            return new List<IListItem>()
            {
                new CareCostCompensationHeader
                {
                    Title = title
                },
                new CareCostCompensationHelper
                {
                    Title = "CareCost_TotalAmountSubmitted".Translate(),
                    Amount = totalAmount.ToEuroFormat()
                },
                new CareCostCompensationHelper
                {
                    Title = "CareCost_TotalNotCompensated".Translate(),
                    IsBold = true,
                    Amount = ((compensations != null
                        ? compensations.Where(l => l.Category == CareCostCategory.NotCompensated).Sum(l => l.Amount)
                        : 0.0) + (compensations != null
                        ? compensations.Where(l => l.Category == CareCostCategory.OwnRisk).Sum(l => l.Amount) : 0.0))
                        .ToEuroFormat()
                },
                new CareCostCompensationHelper
                {
                    Title = "CareCost_TotalCoveredByUs".Translate(),
                    Amount = (compensations != null ? compensations.Where(l => l.Category == CareCostCategory.Compensated).Sum(l => l.Amount) : 0.0).ToEuroFormat()
                }
            };
        }

        public static IEnumerable<CareCostDetailLine> GetLines(this CareCost careCost)
        {
            // A claim's own lines are returned as they are. The fallback below builds a single
            // line only when HasLines is false.
            if(careCost.HasLines)
            {
                return careCost.Lines;
            }

            var description = string.Empty;
            if(careCost.HasDescriptions)
            {
                // The description is chosen in this order: the value of "Omschrijving", else the
                // first description's value, else an empty string. This reads the raw
                // Descriptions, not the filtered list from GetDescriptions.
                if(careCost.Descriptions.Any(l => l.Label == "Omschrijving"))
                {
                    description = careCost.Descriptions.First(l => l.Label == "Omschrijving").Value;
                }
                else
                {
                    description = careCost.Descriptions.First().Value;
                }
            }

            // The built line copies the claim-level amount, dates, compensations and compensation
            // information, so ToDetailedCosts receives the claim's own figures.
            var careCostDetailLine = new CareCostDetailLine
            {
                Amount = careCost.Amount,
                StartDate = careCost.StartDate,
                EndDate = careCost.EndDate,
                Description = description,
                Compensations = careCost.Compensations,
                CompensationInformation = careCost.CompensationInformation
            };

            return new[] { careCostDetailLine };
        }

        public static IEnumerable<CareCostLineHelper> GetCollapsibleItems(this CareCost careCost)
        {
            // Each line's info list holds the full description and treatment date, then the
            // detailed cost block (with its own header), then the line's compensation information
            // when it has any.
            var items = GetLines(careCost).Select(l =>
            {
                var infoBecauseOfGreaterThan20Lines = new List<IListItem>()
                {
                    new BaseListItem
                    {
                        Title = "CareCost_CompleteDescription".Translate(),
                        Id = l.Description
                    },
                    new BaseListItem
                    {
                        Title = "CareCost_TreatmentDate".Translate(),
                        Id = l.DisplayDate
                    }
                };

                var detailedCosts = ToDetailedCosts(l.Compensations, l.Amount, "Costs_Detail_CostDetails".Translate());
                infoBecauseOfGreaterThan20Lines = infoBecauseOfGreaterThan20Lines.Concat(detailedCosts).ToList();

                if(l.HasCompensationInformation)
                {
                    infoBecauseOfGreaterThan20Lines.AddRange(l.CompensationInformation);
                }

                return new CareCostLineHelper
                {
                    Id = Guid.NewGuid().ToString(),
                    Title = l.Description,
                    Amount = l.Amount.ToEuroFormat(),
                    InfoList = infoBecauseOfGreaterThan20Lines
                };
            }).ToList();

            // Only with two or more lines are items collapsed and made togglable. A single item
            // keeps whatever defaults CareCostLineHelper sets.
            if(items.Count > 1)
            {
                items.ForEach(l =>
                {
                    l.Collapsed = true;
                    l.CanToggleCollapse = true;
                });
            }

            return items;
        }

        public static List<IListItem> ToItems(this CareCost careCost)
        {
            // The info list comes first, then one collapsible item per line from GetLines.
            return ToInfoList(careCost).Concat(careCost.GetCollapsibleItems()).ToList();
        }
    }
}

/*
 * Builds the list shown on one year tab for the selected relation. The list holds the care policy
 * lines or a not-insured notice, then a section of other insured persons with a family total, and
 * on the current-year tab a link to the care cards. IsNextYear switches the texts, amounts and
 * filters between the current and the next policy. LoadLines runs after each load and each
 * relation change and replaces Items as a whole. Tapping an entry either runs or navigates a
 * MenuItem, or switches the selected relation.
 */
using Teltarex.WhiteLabel.Core.BL;
using Teltarex.WhiteLabel.Core.BL.Api;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.Commands;
using Teltarex.WhiteLabel.Core.Common.Extensions;
using Teltarex.WhiteLabel.Core.DAL;
using Teltarex.WhiteLabel.Core.Extensions;
using Teltarex.WhiteLabel.Core.ViewModels.Insurance.CareCard;
using Teltarex.WhiteLabel.Core.ViewModels.Insurance.Common;
using Zaldenia.Core.Attributes;
using Zaldenia.Core.BL.Contracts;
using Zaldenia.Core.BL.Helpers;
using Zaldenia.Core.BL.List;
using Zaldenia.Core.Commands;
using static Zaldenia.Core.Modules;
using Zaldenia.Core.ViewModels;
using MvvmCross.ViewModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Teltarex.WhiteLabel.Core.ViewModels.Insurance.Policies
{
    public abstract class BaseDetailViewModel : BaseSubTabViewModel<IListItem>
    {
        [Translate("Policies_Detail_InsuredPersons")]
        public string T_InsuredPersons { get; private set; }
        [Translate("Policies_Detail_Premium")]
        public string T_Premium { get; private set; }
        [Translate("Policies_Detail_NewPremium")]
        public string T_NewPremium { get; private set; }
        [Translate("Policies_Detail_FamilyPremium")]
        public string T_FamilyPremium { get; private set; }
        [Translate("Policies_Detail_NewFamilyPremium")]
        public string T_NewFamilyPremium { get; private set; }
        [Translate("Policies_Detail_PolicySchedule")]
        public string T_PolicySchedule { get; private set; }
        [Translate("Policies_Detail_MyPolicySchedules")]
        public string T_MyPolicySchedules { get; private set; }
        [Translate("Policies_Detail_EditInsurance")]
        public string T_EditInsurance { get; private set; }
        [Translate("Policies_Detail_CareCard")]
        public string T_CareCard { get; private set; }
        [Translate("Policies_Detail_MyCareCard")]
        public string T_MyCareCard { get; private set; }
        [Translate("Policies_Detail_MyCareCards")]
        public string T_MyCareCards { get; private set; }
        [Translate("Policies_Detail_NotInsured_Title")]
        public string T_NotInsured_Title { get; private set; }
        [Translate("Policies_CurrentYearDetail_NotInsured_Me")]
        public string T_Current_NotInsured_Me { get; private set; }
        [Translate("Policies_NextYearDetail_NotInsured_Me")]
        public string T_Next_NotInsured_Me { get; private set; }
        [Translate("Policies_CurrentYearDetail_NotInsured_Other")]
        public string T_Current_NotInsured_Other { get; private set; }
        [Translate("Policies_NextYearDetail_NotInsured_Other")]
        public string T_Next_NotInsured_Other { get; private set; }


        /// <summary>
        /// True only when the selected relation is the current user and at least one other insured
        /// person has a policy for the shown year. For example, on the next-year tab with one
        /// partner whose HasNextPolicy is true it is true; with a non-user relation selected it is
        /// always false.
        /// </summary>
        private bool ShowInsured => (CurrentItem?.IsCurrentUser==true && Policy?.Insured?.Any(q=>!q.IsCurrentUser && (IsNextYear?q.HasNextPolicy:q.HasCurrentPolicy)) == true);
        /// <summary>
        /// Family total of the shown year; null when Policy is null.
        /// </summary>
        private FamilyTotal FamilyTotal => IsNextYear ? Policy?.NextFamilyTotal : Policy?.CurrentFamilyTotal;

        /// <summary>
        /// The translated template receives the care policy's period; a null CarePolicy leaves the
        /// placeholder empty, since string.Format writes null arguments as empty text.
        /// </summary>
        public string DisplayPremiumText => string.Format(IsNextYear ? T_NewPremium : T_Premium, CarePolicy?.DisplayPeriod);
        public string DisplayFamilyPremiumText => string.Format(IsNextYear ? T_NewFamilyPremium : T_FamilyPremium, FamilyTotal?.DisplayPeriod);

        protected string DisplayNotInsuredBody
        {
            get
            {
                // A null CurrentItem is treated as another person, not the user.
                if(CurrentItem?.IsCurrentUser != true)
                    return IsNextYear? T_Next_NotInsured_Other : T_Current_NotInsured_Other;
                else
                    return IsNextYear? T_Next_NotInsured_Me : T_Current_NotInsured_Me;
            }
        }

        protected override async Task Load()

        {
            // Exceptions from the base load or the list build are reported and swallowed, so Items
            // keeps its previous content.
            try
            {
                await base.Load();
                
                LoadLines();
            }
            catch(Exception e)
            {
                AppData.TrackError(e);
            }
        }

        /// <summary>
        /// Builds the whole list in a local collection and assigns Items once at the end, so Items
        /// is replaced rather than edited in place.
        /// </summary>
        private void LoadLines()
        {
             var items = new List<IListItem>();
             var careListItems = new List<IListItem>();
            // Without a care policy the tab shows a single notice whose body depends on whether
            // the user or another relation is selected.
            if (CarePolicy == null)
            {
                careListItems.Add(new SecondaryNoticeHelper(T_NotInsured_Title, DisplayNotInsuredBody));
            }
            else
            {
                careListItems.AddRange(CarePolicy.GetListItems(true));
            }

            // With one tab the care lines get their own section titled with Title, even if empty;
            // with several tabs they are added flat, and only when there are any.
            if (!MultipleTabs)
            {
                items.Add(new DefaultListSection()
                {
                    Title = Title,
                    ListItems = careListItems.ToAppObservableCollection()
                });
            }
            else if (MultipleTabs && careListItems.Any())
            {
                items.AddRange(careListItems);
            }
            if (ShowInsured)
            {
              
                // Keeps only insured persons with a policy in the shown year and gives each row
                // that year's amount. For example, three insured persons of whom two have
                // HasNextPolicy give two rows on the next-year tab.
                var insuredListItems =Policy?.Insured?.Where(q => IsNextYear ? q.HasNextPolicy : q.HasCurrentPolicy).ShowYearOfBirth(true).Select(q => new PolicyInsuredWrapper(q)
                {
                    DisplayAmount = IsNextYear ? q.NextPolicy?.DisplayAmount : q.CurrentPolicy?.DisplayAmount
                }).Cast<IListItem>().ToAppObservableCollection(); 
                
                // The total row, and after it a discount row when discounts apply, are added only
                // when the family total exists and has a defined payment period.
                if (insuredListItems!=null && FamilyTotal != null && FamilyTotal.PaymentPeriod != PaymentPeriod.Undifined)
                {
                   insuredListItems.Add(new CarePolicyTotalHelper()
                    {
                        Title= DisplayFamilyPremiumText,
                        Value= FamilyTotal.DisplayAmount
                    });
                    if (FamilyTotal.HasIncludedDiscounts)
                    {
                        insuredListItems.Add(FamilyTotal.IncludedDiscounts.GetDiscountListItem());
                    }
                }

                // The section is skipped when it holds no rows.
                if (insuredListItems!=null && insuredListItems.Any())
                {
                    items.Add(new DefaultListSection()
                    {
                     
                        Title=T_InsuredPersons,
                        ListItems= insuredListItems
                    });
                }

            }

            // The care card link appears only on the current-year tab, and only if the selected
            // relation has a current policy.
            if (!IsNextYear)
            {
                if(CurrentItem?.HasCurrentPolicy==true)
                    items.Add(new DefaultListSection()
                    {
                        Title = T_CareCard,
                        ListItems = new System.Collections.ObjectModel.ObservableCollection<IListItem>
                        {
                            new MenuItem
                            {
                                // Singular title when exactly one person is insured; plural
                                // otherwise, including when Insured is null.
                                Title = Policy?.Insured?.Count == 1 ? T_MyCareCard : T_MyCareCards,
                                TargetViewModelType = typeof(ListViewModel),
                                Parameter = CurrentItem.Relationnumber,
                            }
                        }
                    });
            }


            Items = items.ToAppObservableCollection();
        }

        /// <summary>
        /// Rebuilds the list for the newly selected relation after the base handler runs; failures
        /// are reported, not thrown.
        /// </summary>
        protected override void RelationChanged()
        {
            try
            {
                base.RelationChanged();
                LoadLines();
            }
            catch (Exception e)
            {
                AppData.TrackError(e);
            }
        }
        protected override void CreateCommands()
        {
            base.CreateCommands();
            // The Id uses the runtime type, so each year tab gets its own, e.g. ending in
            // FirstYearDetailViewModel_ItemTapped.
            C_ItemTapped = new Command(DoItemTapped) { CanBeExecuted = true, Id = $"{GetType().FullName}_ItemTapped" };
        }

        /// <summary>
        /// A MenuItem with a command runs it, passing the MenuItem itself; otherwise it navigates
        /// to its target with its parameter. A tapped insured person becomes the selected relation,
        /// and other items are ignored.
        /// </summary>
        private void DoItemTapped(object obj)
        {
            if (obj is MenuItem menuItem)
            {
                if (menuItem.Command!=null)
                {
                    menuItem.Command.Execute(obj);
                }
                else if (menuItem.TargetViewModelType != null)
                {
                    Navigate(menuItem.TargetViewModelType, menuItem.Parameter);
                }
            }else
            if (obj is PolicyInsuredWrapper policyInsuredWrapper)
            {
                Holder.SwitchRelation(policyInsuredWrapper.Insured.Relationnumber);
            }
        }
    }
}

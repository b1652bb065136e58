/*
 * Builds the own-risk detail for one relation and policy year. Load and RelationChanged both call
 * the base and then LoadLines, which rebuilds Items from CarePolicy. Exceptions from either path
 * go to AppData.TrackError and are swallowed, so a failed rebuild keeps the previous Items.
 * LoadLines picks one of several layouts from the policy's own-risk situation and records a
 * summary value. It then returns a flat list topped by a header when there are multiple tabs, or
 * wraps everything in one titled section. The info command on insured layouts navigates to
 * InfoViewModel.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Zaldenia.Core.BL.Contracts;
using Zaldenia.Core.Attributes;
using Teltarex.WhiteLabel.Core.UI;
using Zaldenia.Core.BL.List;
using Teltarex.WhiteLabel.Core.BL.Sections;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.Common.Extensions;
using Teltarex.WhiteLabel.Core.DAL;
using Teltarex.WhiteLabel.Core.Commands;
using Zaldenia.Core.Commands;
using Teltarex.WhiteLabel.Core.ViewModels.Insurance.Common;

namespace Teltarex.WhiteLabel.Core.ViewModels.Insurance.OwnRisk
{
    public abstract class BaseDetailViewModel : BaseSubTabViewModel<IListItem>
    {
        protected override async Task Load()
        {
            try
            {
                await base.Load();

                LoadLines();
            }
            catch (Exception ex)
            {
                AppData.TrackError(ex);
            }
        }

        private void LoadLines()
        {
            var list = new List<IListItem>();

            // The summary value is shown in the header or section. It stays null when there is no
            // policy or no recognised situation, so no value is shown.
            string? display = null;

            if (CarePolicy == null)
            {
                list.Add(new SecondaryNoticeHelper(T_NotInsured_Title, DisplayNotInsuredBody));
            }
            else
            {
                // This check must come before the next branch, since both need Insured with
                // OwnRiskInfo; this one adds the NoOwnRiskUsed flag. If the situation is Insured
                // but OwnRiskInfo is null, neither branch matches and the final else shows
                // T_NoData.
                if (CarePolicy.OwnRiskSituation == OwnRiskSituation.Insured
                    && (CarePolicy.OwnRiskInfo?.NoOwnRiskUsed ?? false))
                {
                    display = CarePolicy.OwnRiskInfo.DisplayTotal;

                    list.Add(new OwnRiskImageListItem { Image = InsuranceImages.OwnRiskNotUsed });
                    list.Add(new HtmlListItem
                    {
                        DisplayHtml = GenerateHtml(T_NoOwnRiskUsed),
                    });
                    list.Add(new TextButtonSectionItem
                    {
                        Command = C_OpenInfo,
                        Alignment = Alignment.Right,
                    });
                }
                else if (CarePolicy.OwnRiskSituation == OwnRiskSituation.Insured
                    && CarePolicy.OwnRiskInfo != null)
                {
                    display = CarePolicy.OwnRiskInfo.DisplayTotal;

                    // The OwnRiskInfo object itself is placed in the list as an item.
                    list.Add(CarePolicy.OwnRiskInfo);
                    list.Add(new TextButtonSectionItem
                    {
                        Command = C_OpenInfo,
                        Alignment = Alignment.Right,
                    });
                }
                else if (CarePolicy.OwnRiskSituation == OwnRiskSituation.UnderAge)
                {
                    display = T_DoesNotApply;

                    list.Add(new OwnRiskImageListItem { Image = InsuranceImages.OwnRiskUnder18 });
                    list.Add(new HtmlListItem
                    {
                        DisplayHtml = GenerateHtml(T_Under18),
                    });
                }
                else if (CarePolicy.OwnRiskSituation == OwnRiskSituation.NoBaseInsurance)
                {
                    display = T_DoesNotApply;

                    list.Add(new OwnRiskImageListItem { Image = InsuranceImages.OwnRiskUnder18 });
                    list.Add(new HtmlListItem
                    {
                        DisplayHtml = GenerateHtml(T_NoBaseInsurance),
                    });
                }
                else
                {
                    list.Add(new HtmlListItem
                    {
                        DisplayHtml = GenerateHtml(T_NoData),
                    });
                }
            }

            if (MultipleTabs)
            {
                // The header is added only for a non-blank value. For example, Insured with
                // OwnRiskInfo and NoOwnRiskUsed false gives header, OwnRiskInfo and the info
                // button: three items. With no policy there is only the notice.
                if (!string.IsNullOrWhiteSpace(display))
                {
                    list.Insert(0, new OwnRiskHeaderListItem
                    {
                        Title = T_OwnRisk,
                        Value = display,
                    });
                }

                Items = list.ToAppObservableCollection();
            }
            else
            {
                Items = new List<IListItem>
                {
                    new DefaultListSection
                    {
                        // With a policy, Year is formatted into the translated title; without one,
                        // the title is just the year number.
                        Title = CarePolicy != null ? string.Format(T_OwnRiskWithYear, Year) : Year.ToString(),
                        Value = display,
                        ListItems = list.ToAppObservableCollection(),
                    }
                }.ToAppObservableCollection();
            }
        }

        /// <summary>
        /// The list is rebuilt when the selected relation changes, because CarePolicy and the
        /// not-insured wording depend on it.
        /// </summary>
        protected override void RelationChanged()
        {
            try
            {
                base.RelationChanged();

                LoadLines();
            }
            catch (Exception ex)
            {
                AppData.TrackError(ex);
            }
        }

        #region Commands

        public ZaldeniaCommand C_OpenInfo { get; private set; } = null!;

        protected override void CreateCommands()
        {
            base.CreateCommands();

            // This command backs the right-aligned text buttons in both insured layouts.
            C_OpenInfo = new Command(DoOpenInfo)
            {
                Text = T_Info,
                Icon = Images.IconForward,
            };
        }

        private void DoOpenInfo(object? obj)
        {
            Navigate<InfoViewModel>();
        }

        #endregion

        #region Translations

        [Translate("Insurance_OwnRiskTab_OwnRisk")]
        public string T_OwnRiskWithYear { get; private set; } = null!;

        [Translate("OwnRisk_Detail_OwnRisk")]
        public string T_OwnRisk { get; private set; } = null!;

        [Translate("OwnRisk_Detail_DoesNotApply")]
        public string T_DoesNotApply { get; private set; } = null!;

        [Translate("Insurance_OwnRiskTab_Info")]
        public string T_Info { get; private set; } = null!;

        [Translate("Insurance_OwnRiskTab_Under18")]
        public string T_Under18 { get; private set; } = null!;

        [Translate("Insurance_OwnRiskTab_NoBaseInsurance")]
        public string T_NoBaseInsurance { get; private set; } = null!;

        [Translate("Insurance_OwnRiskTab_NoOwnRiskUsed")]
        public string T_NoOwnRiskUsed { get; private set; } = null!;

        [Translate("OwnRisk_Detail_NotInsured_Title")]
        public string T_NotInsured_Title { get; private set; } = null!;

        [Translate("OwnRisk_CurrentYearDetail_NotInsured_Me")]
        public string T_Current_NotInsured_Me { get; private set; } = null!;

        [Translate("OwnRisk_NextYearDetail_NotInsured_Me")]
        public string T_Next_NotInsured_Me { get; private set; } = null!;

        [Translate("OwnRisk_CurrentYearDetail_NotInsured_Other")]
        public string T_Current_NotInsured_Other { get; private set; } = null!;

        [Translate("OwnRisk_NextYearDetail_NotInsured_Other")]
        public string T_Next_NotInsured_Other { get; private set; } = null!;

        /// <summary>
        /// Chooses among four texts by two tests: whether the item is the current user (a null item
        /// counts as another person) and whether this is the next year.
        /// </summary>
        protected string DisplayNotInsuredBody => (CurrentItem?.IsCurrentUser ?? false) ?
            (IsNextYear ? T_Next_NotInsured_Me : T_Current_NotInsured_Me) :
            (IsNextYear ? T_Next_NotInsured_Other : T_Current_NotInsured_Other);

        #endregion // Translations
    }
}

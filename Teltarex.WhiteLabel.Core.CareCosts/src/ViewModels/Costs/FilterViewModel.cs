/*
 * Builds the care-cost filter screen's four command lists (year, period, care type and own risk)
 * and keeps each command's selection in step with CurrentItem. Load builds the year and period
 * lists once, then calls UpdateCommands. UpdateCommands rebuilds the care-type and own-risk lists
 * from the current item's lines for the selected period, refreshes selection and CanExecute on all
 * four lists, and finally updates the filter buttons. Clearing the filter refetches care costs
 * from CareCostController for the current relation number and year, then runs UpdateCommands
 * again, so the lines-based lists always follow the latest fetch.
 */
using System.Linq;
using System.Collections.Generic;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.ViewModels.Common;
using System;
using Teltarex.WhiteLabel.Core.Controllers;
using Teltarex.WhiteLabel.Core.BL;
using Teltarex.WhiteLabel.Core.Commands;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Core.Common.Extensions;
using Zaldenia.Core.Attributes;
using Teltarex.WhiteLabel.Core.BL.Api.Costs;

namespace Teltarex.WhiteLabel.Core.ViewModels.Costs
{
    public class FilterViewModel : BaseFilterViewModel<CareCostsFilter, CareCostLine, OverviewViewModel>
    {
        [Translate("Costs_Filter_ShowResult")]
        public override string T_ShowResult { get; set; }

        [Translate("Costs_Filter_ShowResults")]
        public override string T_ShowResults { get; set; }
        /// <summary>
        /// Used as the toast text when fetching care costs fails.
        /// </summary>
        public string T_Error { get; private set; }
        public string T_CareType { get; private set; }
        public string T_NoCareTypes { get; private set; }
        public string T_OwnRisk { get; private set; }
        public string T_OnlyContainsOwnRisk { get; private set; }
        public string T_NoContainsOwnRisk { get; private set; }

        /// <summary>
        /// Resolved through GetService on every access rather than stored in a field.
        /// </summary>
        private CareCostController CareCostController => GetService<CareCostController>();

        private List<BaseFilterCommand> _yearFilterCommands;
        public List<BaseFilterCommand> YearFilterCommands
        {
            get => _yearFilterCommands;
            set
            {
                _yearFilterCommands = value;
                RaisePropertyChanged(nameof(YearFilterCommands));
            }
        }

        private List<BaseFilterCommand> _periodFilterCommands;
        public List<BaseFilterCommand> PeriodFilterCommands
        {
            get => _periodFilterCommands;
            set
            {
                _periodFilterCommands = value;
                RaisePropertyChanged(nameof(PeriodFilterCommands));
            }
        }

        private List<BaseFilterCommand> _careTypeFilterCommands;
        public List<BaseFilterCommand> CareTypeFilterCommands
        {
            get => _careTypeFilterCommands;
            set
            {
                _careTypeFilterCommands = value;
                RaisePropertyChanged(nameof(CareTypeFilterCommands));
                // HasCareTypeFilterCommands is derived from this list, so it is raised here too,
                // or bindings on it would stay stale.
                RaisePropertyChanged(nameof(HasCareTypeFilterCommands));
            }
        }

        private List<BaseFilterCommand> _ownRiskFilterCommands;
        public List<BaseFilterCommand> OwnRiskFilterCommands
        {
            get => _ownRiskFilterCommands;
            set
            {
                _ownRiskFilterCommands = value;
                RaisePropertyChanged(nameof(OwnRiskFilterCommands));
                RaisePropertyChanged(nameof(HasOwnRiskFilterCommands));
            }
        }

        /// <summary>
        /// Both a null list and an empty list give false.
        /// </summary>
        public bool HasCareTypeFilterCommands => CareTypeFilterCommands?.Any() ?? false;
        public bool HasOwnRiskFilterCommands => OwnRiskFilterCommands?.Any() ?? false;

        protected override async Task Load()
        {
            try
            {
                ToggleLoader(true);
                // GetYearFilterCommands reads CurrentItem to mark the selected year, so the lists
                // are built only after the base load has finished.
                await base.Load();

                YearFilterCommands = GetYearFilterCommands();
                PeriodFilterCommands = GetPeriodFilterCommands();

                // The default argument also rebuilds the care-type and own-risk lists.
                UpdateCommands();
            }
            finally
            {
                // Runs even when loading throws, so the loader is always hidden and the buttons
                // are re-enabled.
                ToggleLoader(false);
                if (DisableButtons)
                    DisableButtons = false;
            }
        }

        protected override async void DoClearFilter(object obj)
        {
            // The base handling runs before the reload, so the fetch reads CurrentItem after the
            // base has acted on it.
            base.DoClearFilter(obj);
            await LoadCareCosts();
        }

        internal async Task LoadCareCosts()
        {
            // With no current item, nothing is fetched and no commands are updated.
            if (CurrentItem == null)
                return;

            // The continuation runs whether the fetch succeeds or fails, and the await waits on
            // that continuation, so a failed fetch is handled inside it.
            await CareCostController.GetCareCosts(CurrentItem.RelationNumber, CurrentItem.SelectedYear).ContinueWith(t =>
            {
                // IsCompleted is also true for faulted and canceled tasks, so the two extra checks
                // leave only a fetch that ran to completion.
                if (t.IsCompleted && !t.IsFaulted && !t.IsCanceled)
                {
                    CurrentItem.CareCosts = t.Result;
                }
                else
                {
                    // Nulling CareCosts keeps the previous result from being shown as this year's
                    // data. For a year other than the current one, the controller's data for that
                    // relation and year is also cleared.
                    CurrentItem.CareCosts = null;
                    ShowToast(new ToastHelper(T_Error, NoticeType.Error, true, true));
                    if (!CurrentItem.IsCurrentYear)
                        CareCostController.ClearCareCostsData(CurrentItem.RelationNumber, CurrentItem.SelectedYear);
                }

                // Runs in both branches, so the buttons come back and the lines-based lists are
                // rebuilt from the new or null costs.
                DisableButtons = false;
                UpdateCommands();
            });
        }

        

        #region Year Filters

        private List<BaseFilterCommand> GetYearFilterCommands()
        {
            // Four years, newest first: if the clock year is Y, the list holds Y, Y-1, Y-2 and
            // Y-3.
            var years = Enumerable.Range(0, 4).Select(i =>
            {
                var year = DateTime.Now.Year - i;
                var cmd = new YearFilterCommand(this) { Text = year.ToString(), Value = year };
                // With no current item, no year is marked selected.
                cmd.IsSelected = CurrentItem != null && CurrentItem.SelectedYear == year;
                return cmd;
            });
            return years.Cast<BaseFilterCommand>().ToList();
        }

        #endregion

        #region Period Filters

        private List<BaseFilterCommand> GetPeriodFilterCommands()
        {
            // The integers 1 to 3 are cast to PeriodFilterType and labelled by their enum member
            // names. The list is sorted descending, so value 3 comes first.
            return Enumerable.Range(1, 3).Select(i =>
                new PeriodFilterCommand(this)
                {
                    Text = CareCostsUtils.GetDisplayValue(typeof(PeriodFilterType), Enum.GetName(typeof(PeriodFilterType), i)),
                    Value = (PeriodFilterType)i
                }
            ).OrderByDescending(q => (int)q.Value).Cast<BaseFilterCommand>().ToList();
        }

        #endregion

        #region Care Type Filters

        private List<BaseFilterCommand> GetCareTypeFilterCommands(IEnumerable<CareCostLine> lines)
        {
            //Give back an empty list if there are no lines at all
            if (lines == null || !lines.Any())
                return new List<BaseFilterCommand>();

            // Blank care types are dropped, duplicates are removed and the rest are sorted by
            // text. The "All" entry with the "__all__" value is prepended so it is always first.
            // For example, lines with "B", "A", "A" and "" give All, A, B.
            return lines
                .Select(q => q.CareType)
                .Where(q => !string.IsNullOrWhiteSpace(q))
                .Distinct()
                .Select(q => new CareTypeFilterCommand(this) { Text = q, Value = q })
                .OrderBy(q => q.Text)
                .Prepend(new CareTypeFilterCommand(this) { Text = T_All, Value = "__all__" })
                .Cast<BaseFilterCommand>()
                .ToList();
        }

        #endregion

        #region OwnRisk Filters

        /// <summary>
        /// Returns an empty list unless at least one line has ContainsOwnRisk. Otherwise it returns
        /// one toggle whose Value copies CurrentItem.OnlyContainsOwnRisk, or false with no current
        /// item.
        /// </summary>
        private List<BaseFilterCommand> GetOwnRiskFilterCommands(IEnumerable<CareCostLine> lines)
        {
            //Give back an empty list if there are no lines with own risk
            if (lines == null || !lines.Any(q => q.ContainsOwnRisk))
                return new List<BaseFilterCommand>();

            //Return new list with a single command to filter on the own risk
            return new List<BaseFilterCommand>()
            {
                new OwnRiskFilterCommand(this){ Text = T_OnlyContainsOwnRisk, Value = CurrentItem?.OnlyContainsOwnRisk ?? false }
            };
        }

        #endregion

        #region UI Updates

        /// <summary>
        /// Passing false skips rebuilding the two lines-based lists and only refreshes selection
        /// and buttons.
        /// </summary>
        internal void UpdateCommands(bool setApiDependentCommands = true)
        {
            if (setApiDependentCommands)
            {
                // The null-conditional short-circuits the whole chain, so with no current item
                // both lists become empty rather than throwing.
                CareTypeFilterCommands = GetCareTypeFilterCommands(CurrentItem?.GetAllLines().ForPeriod(CurrentItem.SelectedPeriod));
                OwnRiskFilterCommands = GetOwnRiskFilterCommands(CurrentItem?.GetAllLines().ForPeriod(CurrentItem.SelectedPeriod));
            }
            UpdateYearFilterCommands();
            UpdatePeriodFilterCommands();
            UpdateCareTypeFilterCommands();
            UpdateOwnRiskFilterCommands();

            // Called last, after every list's selection has been refreshed.
            UpdateFilterButtons();
        }

        private void UpdateYearFilterCommands()
        {
            YearFilterCommands?.Cast<YearFilterCommand>().ToList().ForEach(p =>
            {
                // A year shows as selected only while the period is All. If CurrentItem is null,
                // the first comparison is false and the second is never evaluated.
                p.IsSelected = (CurrentItem?.SelectedPeriod == PeriodFilterType.All) && CurrentItem.SelectedYear == p.Value;
                p.CanExecute();
            });
        }

        private void UpdatePeriodFilterCommands()
        {
            PeriodFilterCommands?.Cast<PeriodFilterCommand>().ToList().ForEach(p =>
            {
                // Period selection shows only for the current year, so past years show no period
                // selected.
                p.IsSelected = (CurrentItem?.IsCurrentYear ?? false) && CurrentItem.SelectedPeriod == p.Value;
                p.CanExecute();
            });
        }

        internal void UpdateCareTypeFilterCommands(bool updateFilterButtons = false)
        {
            CareTypeFilterCommands?.Cast<CareTypeFilterCommand>().ToList().ForEach(p =>
            {
                // The "All" entry matches when SelectedCareType holds the "__all__" value.
                p.IsSelected = CurrentItem?.SelectedCareType == p.Value;
                p.CanExecute();
            });
            // Lets a caller that changed only this list refresh the buttons without a full
            // UpdateCommands.
            if (updateFilterButtons)
                UpdateFilterButtons();
        }

        internal void UpdateOwnRiskFilterCommands(bool updateFilterButtons = false)
        {
            OwnRiskFilterCommands?.Cast<OwnRiskFilterCommand>().ToList().ForEach(p =>
            {
                // The selection mirrors the Value copied from CurrentItem when the command was
                // built, so it changes only when the list is rebuilt.
                p.IsSelected = p.Value; //bool needs no conversion, filter used for only get lines containing own risk
                p.CanExecute();
            });
            if (updateFilterButtons)
                UpdateFilterButtons();
        }
        #endregion
    }
}

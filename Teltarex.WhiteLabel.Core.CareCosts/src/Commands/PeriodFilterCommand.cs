/*
 * Command that switches the care-cost period and reloads the data. It disables all filter buttons
 * and shows a loader while loading. A period always refers to the current year, so availability is
 * judged on current-year lines, and selecting a period clears the care-type and own-risk
 * selections.
 */
using System;
using System.Linq;
using Teltarex.WhiteLabel.Core.BL;
using Teltarex.WhiteLabel.Core.Common.Extensions;
using Teltarex.WhiteLabel.Core.ViewModels.Costs;

namespace Teltarex.WhiteLabel.Core.Commands
{
    public class PeriodFilterCommand : BaseFilterCommand<FilterViewModel, PeriodFilterType>
    {
        /// <summary>
        /// Public delegate field raised after each filter run, and also from CanDoFilter when a
        /// period has no data.
        /// </summary>
        public EventHandler OnFiltered;

        public PeriodFilterCommand(FilterViewModel viewModel) : base(viewModel)
        {
            _CanExecute = CanDoFilter;
        }

        private bool CanDoFilter(object arg)
        {
            if (ViewModel.CurrentItem == null || ViewModel.DisableButtons) return false;
            // Uses the kept current-year lines, not the currently loaded year, because DoFilter
            // always switches back to the current year.
            var hasData = ViewModel.CurrentItem.GetAllLinesCurrentYear().ForPeriod(Value).Any();
            // CanDoFilter raises OnFiltered as a side effect, so listeners are notified whenever
            // the availability check finds no data.
            if (!hasData) OnFiltered?.Invoke(this, EventArgs.Empty);

            return hasData;
        }

        protected override async void DoFilter(object obj)
        {
            if (ViewModel.CurrentItem == null || ViewModel.CurrentItem.SelectedPeriod == Value) return;
            try
            {
                ViewModel.ToggleLoader(true);
                // Buttons are disabled and commands refreshed before loading, so every CanDoFilter
                // returns false until the finally block runs.
                ViewModel.DisableButtons = true;
                ViewModel.UpdateCommands();

                // Year, period, care type and own-risk flag are all set before LoadCareCosts, so
                // the reload sees the new selection.
                ViewModel.CurrentItem.SelectedYear = DateTime.Now.Year;
                ViewModel.CurrentItem.SelectedPeriod = Value;
                ViewModel.CurrentItem.ResetCareType();
                ViewModel.CurrentItem.ResetOnlContainsOwnRisk();
                await ViewModel.LoadCareCosts();
            }
            finally
            {
                ViewModel.ToggleLoader(false);
                // The finally block always hides the loader, re-enables the buttons and notifies
                // listeners, even if loading throws.
                if (ViewModel.DisableButtons) ViewModel.DisableButtons = false;
                OnFiltered?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}

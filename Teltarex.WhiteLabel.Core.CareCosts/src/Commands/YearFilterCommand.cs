/*
 * Command that loads care costs for another year. It shows the loader and disables the buttons
 * while loading, and always restores them and raises OnFiltered afterwards.
 */
using System;
using Teltarex.WhiteLabel.Core.ViewModels.Costs;

namespace Teltarex.WhiteLabel.Core.Commands
{
    public class YearFilterCommand : BaseFilterCommand<FilterViewModel, int>
    {
        public EventHandler OnFiltered;

        public YearFilterCommand(FilterViewModel viewModel) : base(viewModel)
        {
            _CanExecute = CanDoFilter;
        }

        private bool CanDoFilter(object arg)
        {
            return !ViewModel.DisableButtons;
        }

        protected override async void DoFilter(object obj)
        {
            // Returns early when IsSelected is true, and then does no loading and raises no
            // OnFiltered.
            if (IsSelected) return;

            try
            {
                ViewModel.ToggleLoader(true);
                ViewModel.DisableButtons = true;
                ViewModel.UpdateCommands();


                // ResetYear also restores period, care type and own-risk defaults; when there is
                // no current filter, the load still runs.
                ViewModel.CurrentItem?.ResetYear(Value);

                await ViewModel.LoadCareCosts();
            }
            finally
            {
                // Runs even when loading throws, so the buttons are never left disabled.
                ViewModel.ToggleLoader(false);
                if (ViewModel.DisableButtons) ViewModel.DisableButtons = false;
                OnFiltered?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}

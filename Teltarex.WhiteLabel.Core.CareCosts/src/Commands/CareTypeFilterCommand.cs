/*
 * Command that sets the current care-cost filter's care type to its Value; it is enabled only
 * while the view model's buttons are not disabled.
 */
using Teltarex.WhiteLabel.Core.BL;
using Teltarex.WhiteLabel.Core.ViewModels.Costs;

namespace Teltarex.WhiteLabel.Core.Commands
{
    public class CareTypeFilterCommand : BaseFilterCommand<FilterViewModel, string>
    {
        public CareTypeFilterCommand(FilterViewModel viewModel) : base(viewModel)
        {
            _CanExecute = CanDoFilter;
        }

        private bool CanDoFilter(object arg)
        {
            return !ViewModel.DisableButtons;
        }

        protected override void DoFilter(object obj)
        {
            // Returns early when there is no current filter or the type is already selected, so
            // the command refresh runs only on a real change.
            if (ViewModel.CurrentItem == null || ViewModel.CurrentItem.SelectedCareType == Value)
            {
                return;
            }

            ViewModel.CurrentItem.SelectedCareType = Value;
            ViewModel.UpdateCareTypeFilterCommands(true);
        }
    }
}

/*
 * Command that toggles the care-cost own-risk restriction and refreshes the own-risk commands.
 */
using Teltarex.WhiteLabel.Core.ViewModels.Costs;

namespace Teltarex.WhiteLabel.Core.Commands
{
    public class OwnRiskFilterCommand : BaseFilterCommand<FilterViewModel, bool>
    {
        public OwnRiskFilterCommand(FilterViewModel viewModel) : base(viewModel)
        {
            _CanExecute = CanDoFilter;
        }

        private bool CanDoFilter(object arg)
        {
            return !ViewModel.DisableButtons;
        }

        protected override void DoFilter(object obj)
        {
            // Value is flipped before the checks, so it also flips when there is no current
            // filter. For example, false becomes true, and the filter is then set to true.
            Value = !Value;

            if (ViewModel.CurrentItem == null || ViewModel.CurrentItem.OnlyContainsOwnRisk == Value) return;

            ViewModel.CurrentItem.OnlyContainsOwnRisk = Value;
            ViewModel.UpdateOwnRiskFilterCommands(true);
        }
    }
}

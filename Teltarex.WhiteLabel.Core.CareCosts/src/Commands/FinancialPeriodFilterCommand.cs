/*
 * Command that sets the invoice filter's period to its Value and refreshes the period commands. It
 * is enabled only when the current filter holds at least one invoice in that period.
 */
using System.Linq;
using Teltarex.WhiteLabel.Core.BL.Api.Invoices;
using Teltarex.WhiteLabel.Core.Common.Extensions;
using Teltarex.WhiteLabel.Core.ViewModels.Financial;

namespace Teltarex.WhiteLabel.Core.Commands
{
    public class FinancialPeriodFilterCommand : BaseFilterCommand<FilterViewModel, PeriodFilterType>
    {
        public FinancialPeriodFilterCommand(FilterViewModel viewModel) : base(viewModel)
        {
            _CanExecute = CanDoFilter;
        }

        protected virtual bool CanDoFilter(object arg)
        {
            if (ViewModel.CurrentItem == null || ViewModel.DisableButtons) return false;
            // Checks all invoices rather than the already filtered ones, so category and status
            // selections never hide a period.
            return ViewModel.CurrentItem.GetAllLines().ForPeriod(Value).Any();
        }

        protected override void DoFilter(object obj)
        {
            // No change when there is no filter or the period is already selected.
            if (ViewModel.CurrentItem == null || ViewModel.CurrentItem.SelectedPeriod == Value) return;

            ViewModel.CurrentItem.SelectedPeriod = Value;
            ViewModel.UpdatePeriodFilterCommands(true);
        }
    }
}

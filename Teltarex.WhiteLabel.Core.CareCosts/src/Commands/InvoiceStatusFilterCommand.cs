/*
 * Command that sets the invoice filter's status to its Value and refreshes the status commands; it
 * is enabled only while the buttons are not disabled.
 */
using Teltarex.WhiteLabel.Core.BL;
using Teltarex.WhiteLabel.Core.ViewModels.Financial;

namespace Teltarex.WhiteLabel.Core.Commands
{
    public class InvoiceStatusFilterCommand : BaseFilterCommand<FilterViewModel, InvoiceStatusFilter>
    {
        public InvoiceStatusFilterCommand(FilterViewModel viewModel) : base(viewModel)
        {
            _CanExecute = CanDoFilter;
        }

        private bool CanDoFilter(object arg)
        {
            return !ViewModel.DisableButtons;
        }

        protected override void DoFilter(object obj)
        {
            // Returns early when there is no filter or the status is already selected, so the
            // refresh happens only on a change.
            if (ViewModel.CurrentItem == null || ViewModel.CurrentItem.SelectedInvoiceStatus == Value) return;

            ViewModel.CurrentItem.SelectedInvoiceStatus = Value;
            ViewModel.UpdateInvoiceStatusFilterCommands(true);
        }
    }
}

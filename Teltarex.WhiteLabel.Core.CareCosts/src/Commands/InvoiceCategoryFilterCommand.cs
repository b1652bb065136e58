/*
 * Command that sets the invoice filter's category to its Value and refreshes the category
 * commands; it is enabled only while the buttons are not disabled.
 */
using Teltarex.WhiteLabel.Core.BL;
using Teltarex.WhiteLabel.Core.ViewModels.Financial;

namespace Teltarex.WhiteLabel.Core.Commands
{
    public class InvoiceCategoryFilterCommand : BaseFilterCommand<FilterViewModel, InvoiceCategoryFilter>
    {
        public InvoiceCategoryFilterCommand(FilterViewModel viewModel) : base(viewModel)
        {
            _CanExecute = CanDoFilter;
        }

        private bool CanDoFilter(object arg)
        {
            return !ViewModel.DisableButtons;
        }

        protected override void DoFilter(object obj)
        {
            // Returns early when there is no filter or the category is already selected, so the
            // refresh happens only on a change.
            if (ViewModel.CurrentItem == null || ViewModel.CurrentItem.SelectedInvoiceCategory == Value) return;


            ViewModel.CurrentItem.SelectedInvoiceCategory = Value;
            ViewModel.UpdateInvoiceCategoryFilterCommands(true);
        }
    }
}

/*
 * Financial period command fixed to ThisYear. Its availability depends only on the buttons not
 * being disabled, not on invoices existing in the period.
 */
using Teltarex.WhiteLabel.Core.ViewModels.Financial;

namespace Teltarex.WhiteLabel.Core.Commands
{
    public class DefaultFinancialPeriodFilterCommand : FinancialPeriodFilterCommand
    {
        public DefaultFinancialPeriodFilterCommand(FilterViewModel viewModel) : base(viewModel)
        {
            Value = PeriodFilterType.ThisYear;
        }

        protected override bool CanDoFilter(object arg)
        {
            return !ViewModel.DisableButtons;
        }
    }
}

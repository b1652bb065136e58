/*
 * Builds the option commands of a financial invoice filter screen and keeps them in step with the
 * current selection. The three option groups are invoice category, period and invoice status, and
 * their labels come from CareCostsUtils. After the base load, Load creates four command lists.
 * UpdateCommands then marks a command IsSelected when its Value equals the matching selection on
 * CurrentItem, the filter model shared with the base class. The same step runs after the base
 * clears the filter, and each group update can also be called alone.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.BL;
using Teltarex.WhiteLabel.Core.BL.Api.Invoices;
using Teltarex.WhiteLabel.Core.Commands;
using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Core.ViewModels.Common;
using Zaldenia.Core.Attributes;

namespace Teltarex.WhiteLabel.Core.ViewModels.Financial
{
    public class FilterViewModel : BaseFilterViewModel<FinancialFilter, Invoice, PaidListViewModel>
    {
        private List<BaseFilterCommand> _invoiceCategoryFilterCommands;
        private List<BaseFilterCommand> _defaultPeriodFilterCommands;
        private List<BaseFilterCommand> _periodFilterCommands;
        private List<BaseFilterCommand> _invoiceStatusFilterCommands;

        /// <summary>
        /// Assigning a new list raises PropertyChanged, but changes made inside the existing list
        /// do not.
        /// </summary>
        public List<BaseFilterCommand> InvoiceCategoryFilterCommands
        {
            get { return _invoiceCategoryFilterCommands; }
            set
            {
                _invoiceCategoryFilterCommands = value;
                RaisePropertyChanged(() => InvoiceCategoryFilterCommands);
            }
        }

        public List<BaseFilterCommand> DefaultPeriodFilterCommands
        {
            get { return _defaultPeriodFilterCommands; }
            set
            {
                _defaultPeriodFilterCommands = value;
                RaisePropertyChanged(() => DefaultPeriodFilterCommands);
            }
        }

        public List<BaseFilterCommand> PeriodFilterCommands
        {
            get { return _periodFilterCommands; }
            set
            {
                _periodFilterCommands = value;
                RaisePropertyChanged(() => PeriodFilterCommands);
            }
        }

        public List<BaseFilterCommand> InvoiceStatusFilterCommands
        {
            get { return _invoiceStatusFilterCommands; }
            set
            {
                _invoiceStatusFilterCommands = value;
                RaisePropertyChanged(() => InvoiceStatusFilterCommands);
            }
        }

        protected override async Task Load()
        {
            // The base load runs first, then the lists are built, and UpdateCommands reads
            // CurrentItem to mark the selected options.
            await base.Load();
            InvoiceCategoryFilterCommands = GetInvoiceCategoryFilterCommands();
            DefaultPeriodFilterCommands = GetDefaultPeriodFilterCommands();
            PeriodFilterCommands = GetPeriodFilterCommands();
            InvoiceStatusFilterCommands = GetInvoiceStatusFilterCommands();
            UpdateCommands();
        }

        private List<BaseFilterCommand> GetInvoiceCategoryFilterCommands()
        {
            // The values -1, 1 and 2 are cast to InvoiceCategoryFilter and labelled with the
            // display value of the enum member's name, and ordering by the integer keeps them as
            // -1, 1, 2.
            return new List<int> { -1, 1,2}.Select(i => new InvoiceCategoryFilterCommand(this) { Text = CareCostsUtils.GetDisplayValue(typeof(InvoiceCategoryFilter), System.Enum.GetName(typeof(InvoiceCategoryFilter), i)), Value = (InvoiceCategoryFilter)i })
                .OrderBy(q => (int)q.Value)
                .Cast<BaseFilterCommand>()
                .ToList();
        }

        private List<BaseFilterCommand> GetDefaultPeriodFilterCommands()
        {            
            // This is a single command whose Value is left unset, so that default decides whether
            // it matches SelectedPeriod.
            return new List<DefaultFinancialPeriodFilterCommand>
            {
                new DefaultFinancialPeriodFilterCommand(this)
                {
                    Text = T_LastThreeMonths
                }
            }.Cast<BaseFilterCommand>().ToList();
        }

        private List<BaseFilterCommand> GetPeriodFilterCommands()
        {
            // Range(1, 2) yields 1 and 2, and descending order puts PeriodFilterType 2 before 1.
            var values = Enumerable
                .Range(1, 2)
                .Select(i => new FinancialPeriodFilterCommand(this)
                {
                    Text = CareCostsUtils.GetDisplayValue(typeof(PeriodFilterType), System.Enum.GetName(typeof(PeriodFilterType), i)),
                    Value = (PeriodFilterType)i
                })
                .OrderByDescending(q => (int)q.Value)
                .Cast<BaseFilterCommand>()
                .ToList();

            return values;
        }

        private List<BaseFilterCommand> GetInvoiceStatusFilterCommands()
        {
            // The status values -1, 0 and 2 stay in that order after the ascending sort.
            return new List<int> {-1, 0, 2}.Select(i => new InvoiceStatusFilterCommand(this)
                {
                    Text = CareCostsUtils.GetDisplayValue(typeof(InvoiceStatusFilter), System.Enum.GetName(typeof(InvoiceStatusFilter), i)),
                    Value = (InvoiceStatusFilter)i
                })
                .OrderBy(q => (int)q.Value)
                .Cast<BaseFilterCommand>()
                .ToList();           
        }
        
        public void UpdateCommands()
        {
            // Each group update runs with its default of false, so UpdateFilterButtons is called
            // once at the end rather than once per group.
            UpdateInvoiceCategoryFilterCommands();
            UpdatePeriodFilterCommands();
            UpdateInvoiceStatusFilterCommands();       
            UpdateFilterButtons();                  
        }

        public void UpdateInvoiceCategoryFilterCommands(bool updateFilterButtons = false)
        {
            // The list is null until Load has built it, and then nothing is updated.
            if (InvoiceCategoryFilterCommands == null)
                return;

            // Every element must be an InvoiceCategoryFilterCommand, or the cast throws. When
            // CurrentItem is null the left side is null, so a command is selected only if its
            // Value is null too.
            InvoiceCategoryFilterCommands.Cast<InvoiceCategoryFilterCommand>().ToList().ForEach(p => {
                p.IsSelected = CurrentItem?.SelectedInvoiceCategory == p.Value;
                // This is called after IsSelected is set, so the check sees the new selection, and
                // its result is discarded.
                p.CanExecute(null);
            });

            if (updateFilterButtons)
                UpdateFilterButtons();
        }

        public void UpdatePeriodFilterCommands(bool updateFilterButtons = false)
        {
            // Both period lists compare against the same SelectedPeriod, so the default option and
            // the fixed options change together, and each list is skipped on its own when it is
            // null.
            if (DefaultPeriodFilterCommands != null)
            {
                DefaultPeriodFilterCommands.Cast<DefaultFinancialPeriodFilterCommand>().ToList().ForEach(p => {
                    p.IsSelected = CurrentItem?.SelectedPeriod == p.Value;
                    p.CanExecute(null);
                });
            }

            if (PeriodFilterCommands != null)
            {
                PeriodFilterCommands.Cast<FinancialPeriodFilterCommand>().ToList().ForEach(p => {
                    p.IsSelected = CurrentItem?.SelectedPeriod == p.Value;
                    p.CanExecute(null);
                });
            }

            if (updateFilterButtons)
                UpdateFilterButtons();
        }

        public void UpdateInvoiceStatusFilterCommands(bool updateFilterButtons = false)
        {
            if (InvoiceStatusFilterCommands == null)
                return;           

            InvoiceStatusFilterCommands.Cast<InvoiceStatusFilterCommand>().ToList().ForEach(p => {
                p.IsSelected = CurrentItem?.SelectedInvoiceStatus == p.Value;
                p.CanExecute(null);
            });

            if (updateFilterButtons)
                UpdateFilterButtons();
        }

        protected override void DoClearFilter(object obj)
        {
            base.DoClearFilter(obj);
            // This step resets every command's IsSelected to match the cleared CurrentItem and
            // refreshes the filter buttons.
            UpdateCommands();
        }

        public string T_ShowInvoiceCategories { get; private set; }
        public string T_ShowInvoiceStatus { get; private set; }
        /// <summary>
        /// This value is copied into the default period command's Text when Load builds it, so
        /// later changes don't reach that command.
        /// </summary>
        public string T_LastThreeMonths { get; private set; }

        [Translate("Costs_Filter_ShowResult")]
        public override string T_ShowResult { get; set; }

        [Translate("Costs_Filter_ShowResults")]
        public override string T_ShowResults { get; set; }
    }
}

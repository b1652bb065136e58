/*
 * Paid tab of the financial group. It gives every invoice whose status is not Open to a
 * FinancialFilter, and ApplyFilter rebuilds the rows from the filter's lines each time data
 * arrives or the filter changes. Rows are sorted newest first and wrapped with a title row and an
 * HTML footer, either a notice below the results or a no-data message. When a non-default filter
 * is active, the filter button shows the number of matching lines. A clear-filter command exists
 * only while the filter differs from its default. The filter is edited in FilterViewModel, which
 * receives this view model.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Zaldenia.Core.Commands;
using Teltarex.WhiteLabel.Core.BL;
using MvvmCross.ViewModels;
using Zaldenia.Core.Attributes;
using Teltarex.WhiteLabel.Core.ViewModels.Financial.Common;
using Teltarex.WhiteLabel.Core.ViewModels.Contracts;
using Zaldenia.Core.BL.Contracts;
using Teltarex.WhiteLabel.Core.BL.Api;
using Teltarex.WhiteLabel.Core.Common.Extensions;
using Teltarex.WhiteLabel.Core.Commands;
using Teltarex.WhiteLabel.Core.UI;
using Zaldenia.Core.BL.List;
using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Core.BL.Api.Invoices;

namespace Teltarex.WhiteLabel.Core.ViewModels.Financial
{
    [TabViewModel(tabOrder: 1, dismissAllOtherModals: false, groupName: "FinancialTabs")]
    public class PaidListViewModel : BaseListViewModel, IHasFilterViewModel<FinancialFilter, Invoice>
    {
        [Translate(nameof(Teltarex.WhiteLabel.Core.Resources.Costs_Overview_Filter))]
        public string T_Filter { get; private set; }
        [Translate(nameof(Teltarex.WhiteLabel.Core.Resources.Costs_Overview_FilterWithResults))]
        public string T_FilterWithResults { get; private set; }
        public string T_PaidAndReceived { get; private set; }
        public string T_3MonthsNotice { get; private set; }

        /// <summary>
        /// For example, a non-default filter with 4 lines formats T_FilterWithResults with 4; a
        /// null or default filter gives the plain T_Filter text.
        /// </summary>
        public string DisplayFilter { get => Filter != null && !Filter.IsDefault ? string.Format(T_FilterWithResults, Filter?.GetLines().Count()) : T_Filter; }
        public string Display3MonthsNotice => GenerateHtml(null, T_3MonthsNotice, true);
        public string DisplayNoData => GenerateHtml(T_NoData, T_NoData_Body, true);

        public FinancialFilter Filter { get; set; }

        ZaldeniaCommand _cClearFilter;
        public ZaldeniaCommand C_Filter { get; private set; }
        public ZaldeniaCommand C_ClearFilter { get => _cClearFilter; set { _cClearFilter = value; RaisePropertyChanged(nameof(C_ClearFilter)); } }

        public PaidListViewModel()
        {
            Filter = new FinancialFilter();
        }

        protected override void CreateCommands()
        {
            base.CreateCommands();

            // The text is computed once here, and UpdateFilterButtons refreshes it after each
            // ApplyFilter.
            C_Filter = new Command(DoFilter, true, $"{this.GetType().FullName}_Filter") { Text = DisplayFilter };
        }

        protected override void SetDisplayTitle(InvoicesInfo info)
        {
            DisplayTitle = T_PaidAndReceived;
        }

        protected override void SetItems(IEnumerable<Invoice> invoices)
        {
            // With a null Filter the invoices are dropped, and ApplyFilter shows the no-data row.
            if (Filter != null)
                Filter.Invoices = invoices?.Where(q => q.Status != InvoiceStatus.Open);
            ApplyFilter();
            return;
        }

        public void ApplyFilter()
        {
            // A null Filter yields a null list, which is replaced by an empty one below.
            var items = Filter?.GetLines().OrderByDescending(q => q.Date).Cast<IListItem>().ToList();
            if (items == null)
                items = new List<IListItem>();

            // Items holds only the invoice rows; NewItems below adds the title and footer rows
            // around them.
            Items = items.ToAppObservableCollection();

            var newItems = new List<IListItem>()
            {
                new FinancialTitleHelper(T_PaidAndReceived, DisplayLastModified),
            };
            if (items.Any())
            {
                newItems.AddRange(items);
                newItems.Add(new HtmlListItem()
                {
                    DisplayHtml = Display3MonthsNotice,
                });
            }
            else
            {
                newItems.Add(new HtmlListItem()
                {
                    DisplayHtml = DisplayNoData,
                });
            }
            NewItems = newItems.ToAppObservableCollection();
            UpdateFilterButtons();
        }

        void UpdateFilterButtons()
        {
            SetClearFilter();
            if (C_Filter == null)
                return;
            C_Filter.Text = DisplayFilter;
        }

        void SetClearFilter()
        {
            if (Filter == null)
                return;

            // The command is only created or removed when the default state changes, so each
            // change notification for C_ClearFilter means the button appears or disappears.
            if (C_ClearFilter == null && !Filter.IsDefault)
            {
                C_ClearFilter = new Command(DoClearFilter, true, $"{this.GetType().FullName}_ClearFilter") { Icon = Images.IconTrashcan };
            }
            else if (C_ClearFilter != null && Filter.IsDefault)
            {
                C_ClearFilter = null;
            }
        }

        void DoClearFilter(object obj)
        {
            // ApplyFilter then rebuilds the rows, and SetClearFilter removes the clear command if
            // the filter is back at its default.
            Filter?.Reset();
            ApplyFilter();
        }

        void DoFilter(object obj)
        {
            Navigate<FilterViewModel, PaidListViewModel>(this);
        }
    }
}

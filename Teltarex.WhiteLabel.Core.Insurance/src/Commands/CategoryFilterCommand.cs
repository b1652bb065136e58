/*
 * A removable filter chip for one category value on FilterViewModel.
 */
using Teltarex.WhiteLabel.Core.BL;
using Teltarex.WhiteLabel.Core.UI;
using Teltarex.WhiteLabel.Core.ViewModels.Insurance.Check;

namespace Teltarex.WhiteLabel.Core.Commands
{
    public class CategoryFilterCommand : BaseFilterCommand<FilterViewModel, string>
    {
        public override bool IsSelected
        {
            get => _isSelected;
            // Notifies on every assignment, even when the value is unchanged, and shows the delete
            // option exactly while the chip is selected.
            set
            {
                _isSelected = value;
                NotifyPropertyChanged(nameof(IsSelected));
                ShowDelete = value;
            }
        }

        public CategoryFilterCommand(FilterViewModel viewModel) : base(viewModel)
        {
        }

        /// <summary>
        /// Acts only on a selected chip. It drops the category's conditions from the view model's
        /// current item, refreshes the commands as a bulk change, then toggles the category value.
        /// </summary>
        protected override void DoFilter(object obj)
        {
            if (!IsSelected)
                return;

            ViewModel.CurrentItem.RemoveCategory(Value);
            ViewModel.UpdateCommands(true, bulkAction: true);
            ViewModel.Toggle(Value, true);
        }
    }
}

/*
 * Selects every option of the view model's current item, but only when a current item exists and
 * is not already fully selected, then has the view model refresh its commands.
 */
using Teltarex.WhiteLabel.Core.ViewModels.Insurance.Check;

namespace Teltarex.WhiteLabel.Core.Commands
{
    public class SelectAllCommand : BaseFilterCommand<SelectViewModel>
    {
        public SelectAllCommand(SelectViewModel viewModel) : base(viewModel)
        {
        }

        protected override void DoFilter(object obj)
        {
            if (ViewModel.CurrentItem == null || ViewModel.CurrentItem.SelectedAll)
            {
                return;
            }

            ViewModel.CurrentItem.SelectAll();
            ViewModel.UpdateCommands(true);
        }
    }
}

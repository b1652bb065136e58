using Teltarex.WhiteLabel.Core.ViewModels.Insurance.Check;

namespace Teltarex.WhiteLabel.Core.Commands
{
    /// <summary>
    /// Select-all of the next-year conditions filter: selects every changed condition.
    /// </summary>
    public class ConditionSelectAllCommand : BaseFilterCommand<FilterViewModel>
    {
        public ConditionSelectAllCommand(FilterViewModel viewModel) : base(viewModel)
        {
        }

        protected override void DoFilter(object obj)
        {
            // No filter, or everything already selected, leaves selection and commands alone.
            if (ViewModel.CurrentItem == null || ViewModel.CurrentItem.SelectedAll)
            {
                return;
            }

            ViewModel.CurrentItem.SelectAll();
            ViewModel.UpdateCommands(true);
        }
    }
}

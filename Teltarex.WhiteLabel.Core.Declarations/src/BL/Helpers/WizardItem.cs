/*
 * List item based on BaseListItem that holds an observable collection of child list items.
 */
using Teltarex.WhiteLabel.Core.Common;
using Zaldenia.Core.BL.Contracts;
using Zaldenia.Core.BL.List;

namespace Teltarex.WhiteLabel.Core.BL.Helpers
{
    public class WizardItem : BaseListItem
    {
        public AppObservableCollection<IListItem> Items { get; set; }
    }
}

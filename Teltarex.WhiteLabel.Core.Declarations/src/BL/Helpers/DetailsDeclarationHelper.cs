/*
 * List item based on BaseListItem that groups a sequence of child list items.
 */
using System.Collections.Generic;
using Zaldenia.Core.BL.Contracts;
using Zaldenia.Core.BL.List;

namespace Teltarex.WhiteLabel.Core.BL.Helpers
{
    public class DetailsDeclarationHelper : BaseListItem
    {
        public IEnumerable<IListItem> Items { get; set; }
    }
}

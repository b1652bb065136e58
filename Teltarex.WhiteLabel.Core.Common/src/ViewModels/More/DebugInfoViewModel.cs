/*
 * Builds the debug screen's list once the base load has finished. Each key/value pair from the
 * current Welmetra debug info becomes one item, with the key as its title and the value stored in
 * Id.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Teltarex.Welmetra.Bindings;
using Teltarex.WhiteLabel.Core.Common.Extensions;
using Zaldenia.Core.BL.Contracts;
using Zaldenia.Core.BL.List;
using Zaldenia.Core.UI;

namespace Teltarex.WhiteLabel.Core.ViewModels.More
{
    public class DebugInfoViewModel : ListViewModel<IListItem>
    {
        protected override async Task Load()
        {
            await base.Load();
            Items = GetItems().ToAppObservableCollection();
        }

        /// <summary>
        /// This is a lazy iterator, so GetDebugInfo is only called when the converted collection
        /// enumerates it inside Load.
        /// </summary>
        private IEnumerable<IListItem> GetItems()
        {
            foreach (KeyValuePair<string, string> o in Teltarex.Welmetra.Bindings.Welmetra.Current.GetDebugInfo())
            {
                yield return new BaseListItem()
                {
                    Title = o.Key,
                    Id = o.Value,
                };
            }
        }
    }
}

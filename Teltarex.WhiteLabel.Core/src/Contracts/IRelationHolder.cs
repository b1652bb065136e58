/*
 * Holds the selected relation and fetches the available relations asynchronously. It switches the
 * selection by relation number and can reset to the default or clear its cache.
 */
using Teltarex.WhiteLabel.Core.BL.Api.Contracts;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Teltarex.WhiteLabel.Core.Contracts
{
    public interface IRelationHolder
    {
        BaseRelation SelectedRelation { get; }

        Task<IEnumerable<BaseRelation>> FetchData();

        void SwitchRelation(string relationNumber);

        void ResetDefault();

        void ClearCache();
    }
}

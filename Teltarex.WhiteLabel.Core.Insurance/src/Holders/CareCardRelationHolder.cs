/*
 * Supplies care-card insured as relations by reusing CareCardController's cached task, and selects
 * the first insured when no relation is chosen yet.
 */
using Zaldenia.Core;
using Teltarex.WhiteLabel.Core.BL.Api;
using Teltarex.WhiteLabel.Core.Controllers;
using System.Linq;

namespace Teltarex.WhiteLabel.Core.Holders;

public class CareCardRelationHolder : BaseRelationHolder<CareCardInsured>
{
    public override async Task<IEnumerable<CareCardInsured>> FetchData()
    {
        return await GetService<CareCardController>().GetInsured().ContinueWith(t =>
        {
            if (t.IsFaulted)
            {
                throw t.Exception ?? new Exception("Could not load CareCardInsured");
            }

            // The controller throws on an empty list, so a successful result always has a first
            // entry.
            if (SelectedRelation is null)
            {
                SelectedRelation = t.Result.FirstOrDefault();
            }

            return t.Result;
        });
    }
}

/*
 * Loads the list of care-card insured people and hands out card files as bytes, turning null or
 * empty API results into DataNotLoadedException. GetInsured caches one task in InsuredTask, so
 * every caller shares the same request and result until ClearCache drops it. A failed result stays
 * cached the same way.
 */
using System.Linq;
using Teltarex.WhiteLabel.Core.BL.Api;
using Teltarex.WhiteLabel.Core.Controllers.Exceptions;
using Teltarex.WhiteLabel.Core.SAL.Contracts;

namespace Teltarex.WhiteLabel.Core.Controllers;

public class CareCardController : BaseController
{
    private ICareCardApiParser Api => GetService<ICareCardApiParser>();
    
    private Task<List<CareCardInsured>>? InsuredTask { get; set; }

    public Task<List<CareCardInsured>> GetInsured()
    {
        if (InsuredTask is not null)
        {
            return InsuredTask;
        }

        // The task is stored before it finishes, so a second call made during loading gets this
        // same task instead of starting another request.
        return InsuredTask = Task.Run(async () =>
        {
            var insuredList = await Api.GetInsured();
            
            if (insuredList is null || insuredList.Any() is false)
            {
                throw new DataNotLoadedException();
            }

            // Numbers the items in place from 1, so three insured get Index 1, 2 and 3.
            return insuredList.Select((item, i) =>
            {
                item.Index = i + 1;
                return item;
            }).ToList();
        });
    }
    
    [Obsolete]
    public async Task<byte[]> GetCareCardFile(string relationNumber)
    {
        var result = await Api.GetCareCardFile(relationNumber);
        
        if (result is null)
        {
            throw new DataNotLoadedException();
        }

        return result;
    }
    
    public async Task<byte[]> GetCareCardFile(int index)
    {
        var result = await Api.GetCareCardFile(index);
        
        if (result is null)
        {
            throw new DataNotLoadedException();
        }

        return result;
    }

    /// <inheritdoc />
    public override void ClearCache()
    {
        InsuredTask = null;
    }
}

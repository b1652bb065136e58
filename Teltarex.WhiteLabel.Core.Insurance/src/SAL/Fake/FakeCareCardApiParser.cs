/*
 * Implements ICareCardApiParser on top of the fake base parser. The insured list comes from the
 * base InvokeList, and both file downloads depend on ShouldReturnSuccess: they return GetPdf's
 * result for "CareCard" or throw MagApiNotSuccessException.
 */
using Teltarex.WhiteLabel.Core.BL.Api;
using Teltarex.WhiteLabel.Core.BL.Exceptions;
using Teltarex.WhiteLabel.Core.SAL.Contracts;
using Teltarex.WhiteLabel.Core.SAL.Fake.BL;
using Xamarin.Mag;
using CareCard = Teltarex.WhiteLabel.Core.ViewModels.Insurance.CareCard;

namespace Teltarex.WhiteLabel.Core.SAL.Fake;

public class FakeCareCardApiParser : BaseFakeApiParser, ICareCardApiParser
{
    public async Task<List<CareCardInsured>> GetInsured()
    {
        var response = await InvokeList<CareCardInsured>(new MagFakeHttpRequest());

        return response;
    }

    public async Task<byte[]> GetCareCardFile(string relationNumber)
    {
        await Task.CompletedTask;
        
        if (ShouldReturnSuccess)
        {
            return GetPdf(nameof(CareCard));
        }

        throw new MagApiNotSuccessException(new MagHttpResponse() {StatusCode = 501} );
    }

    public async Task<byte[]> GetCareCardFile(int index)
    {
        // The index is turned into a string, so index 3 follows the same path as relation number
        // "3".
        return await GetCareCardFile($"{index}");
    }
}

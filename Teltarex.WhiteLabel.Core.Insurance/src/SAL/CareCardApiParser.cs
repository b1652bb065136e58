/*
 * Calls the care-card endpoints: a GET for the insured list, and two ways to download a card as
 * the raw response body bytes. One posts a relation number as JSON; the other GETs the card by
 * index.
 */
using Teltarex.WhiteLabel.Core.BL.Api;
using Teltarex.WhiteLabel.Core.Controllers;
using Teltarex.WhiteLabel.Core.SAL.Contracts;
using MvvmCross;
using Xamarin.Mag;

namespace Teltarex.WhiteLabel.Core.SAL;

public class CareCardApiParser : BaseApiParser, ICareCardApiParser
{
    /// <summary>
    /// Read from the IoC container on each access; a blank value adds nothing to the URL.
    /// </summary>
    private string ApiParameters => Mvx.IoCProvider.Resolve<AppEnvironmentController>()?.ApiParameters;

    public async Task<List<CareCardInsured>> GetInsured()
    {
        return await InvokeList<CareCardInsured>(new MagHttpRequest("verwerkingen/v2/api/Zorgpas/Verzekerden")
        {
            HttpMethod = HttpMethod.Get
        });
    }

    [Obsolete]
    public async Task<byte[]> GetCareCardFile(string relationNumber)
    {
        var parameters = new Dictionary<string, object>
        {
            { "Relatienummer", relationNumber },
        };

        return (await InvokeRaw<MagHttpResponse>(new MagHttpRequest("verwerkingen/v2/api/Zorgpas/Ophalen")
            { HttpMethod = HttpMethod.Post, Body = new MagHttpJsonBody<Dictionary<string, object>>(parameters) }))
            .Body;
    }

    public async Task<byte[]> GetCareCardFile(int index)
    {
        // For index 2 and ApiParameters "a=b", this gives ".../Ophalen/2?lang=<language>&a=b". The
        // query already holds lang, which is why "&" is used rather than "?".
        string apiUrl = $"verwerkingen/v2/api/Zorgpas/Ophalen/{index}?lang={CurrentLanguageId}";

        if (!string.IsNullOrWhiteSpace(ApiParameters))
        {
            apiUrl += "&" + ApiParameters;
        }
        
        return (await InvokeRaw<MagHttpResponse>(new MagHttpRequest(apiUrl) { HttpMethod = HttpMethod.Get })).Body;
    }
}

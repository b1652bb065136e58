/*
 * Wraps the conditions and quick-check endpoints. Each is a POST whose JSON body is a small
 * dictionary holding the relation number and, for two calls, a year, and each returns what Invoke
 * yields for its response type. Three of the URLs carry the current language as a lang query
 * parameter, while the quick-check insured and conditions calls do not.
 */
using Teltarex.WhiteLabel.Core.BL.Api;
using Teltarex.WhiteLabel.Core.BL.Exceptions;
using Teltarex.WhiteLabel.Core.SAL.Contracts;
using Xamarin.Mag;

namespace Teltarex.WhiteLabel.Core.SAL;

public class ConditionApiParser : BaseApiParser, IConditionApiParser
{
    public async Task<ConditionResponse> GetConditions(string relationNumber, int? year = null)
    {
        // A null year falls back to the current local year as a four-digit string. A given year is
        // sent as its plain digits, so both cases send a string, not a number.
        var parameters = new Dictionary<string, object>
        {
            { "Year", year.HasValue ? year.Value.ToString() : DateTime.Now.ToString("yyyy") },
            { "Relatienummer", relationNumber },
        };

        var response = await Invoke<ConditionResponse>(
            new MagHttpRequest("vergoedingen/v2/api/voorwaarden?lang=" + CurrentLanguageId)
                {HttpMethod = HttpMethod.Post, Body = new MagHttpJsonBody<Dictionary<string, object>>(parameters) });
        
        return response;
    }

    public async Task<CheckInsuredResponse> GetCheckInsured()
    {
        // Unlike the other calls, this one takes no relation number, so it builds no parameter
        // dictionary.
        var response = await Invoke<CheckInsuredResponse>(
            new MagHttpRequest("vergoedingen/v2/api/snellecheck/verzekerden")
                {HttpMethod = HttpMethod.Post, Body = new MagHttpJsonBody(null) });
        
        return response;
    }
    
    public async Task<CheckConditionResponse> GetCheckConditions(string relationNumber)
    {
        var parameters = new Dictionary<string, object>
        {
            { "Relatienummer", relationNumber },
        };

        var response = await Invoke<CheckConditionResponse>(
            new MagHttpRequest("vergoedingen/v2/api/snellecheck/vergoedingen")
                {HttpMethod = HttpMethod.Post, Body = new MagHttpJsonBody<Dictionary<string, object>>(parameters) });
        
        return response;
    }

    public async Task<ConditionSearchKeyResponse> GetConditionSearchKeys(string relationNumber, int? year = null)
    {
        // Holds the same fields as GetConditions, but the year key here is "Jaar" rather than
        // "Year", so the two bodies are not interchangeable.
        var parameters = new Dictionary<string, object>
        {
            { "Relatienummer", relationNumber },
            { "Jaar", year.HasValue ? year.Value.ToString() : DateTime.Now.ToString("yyyy") },
        };

        var response = await Invoke<ConditionSearchKeyResponse>(
            new MagHttpRequest("vergoedingen/v2/api/voorwaarden/zoeksleutels?lang=" + CurrentLanguageId)
                {HttpMethod = HttpMethod.Post, Body = new MagHttpJsonBody<Dictionary<string, object>>(parameters) });
        
        return response;
    }

    public async Task<CategoryResponse> GetConditionChanges(string relationNumber)
    {
        var parameters = new Dictionary<string, object>
        {
            { "Relatienummer", relationNumber },
        };

        var response = await Invoke<CategoryResponse>(
            new MagHttpRequest("vergoedingen/v2/api/snellecheck/wijzigingen?lang=" + CurrentLanguageId)
                {HttpMethod = HttpMethod.Post, Body = new MagHttpJsonBody<Dictionary<string, object>>(parameters) });

        return response;
    }
}

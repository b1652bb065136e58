/*
 * Implements the condition API contract for tests. Each call builds a new fake request and returns
 * whatever the base parser's Invoke produces for the requested response type. The class itself
 * keeps no fields, so its methods need no call order.
 */
using Teltarex.WhiteLabel.Core.BL.Api;
using Teltarex.WhiteLabel.Core.SAL.Contracts;
using Teltarex.WhiteLabel.Core.SAL.Fake.BL;

namespace Teltarex.WhiteLabel.Core.SAL.Fake;

/// <summary>
/// Test double; every argument is ignored and the response comes from the fake request.
/// </summary>
public class FakeConditionApiParser : BaseFakeApiParser, IConditionApiParser
{
    public async Task<ConditionResponse> GetConditions(string relationNumber, int? year = null)
    {
        // Only the generic argument passed to Invoke tells one method's result from another's.
        var response = await Invoke<ConditionResponse>(new MagFakeHttpRequest());

        return response;
    }

    public async Task<CheckInsuredResponse> GetCheckInsured()
    {
        var response = await Invoke<CheckInsuredResponse>(new MagFakeHttpRequest());

        return response;
    }
    
    /// <summary>
    /// Apart from its response type, this works the same way as GetConditions.
    /// </summary>
    public async Task<CheckConditionResponse> GetCheckConditions(string relationNumber)
    {
        var response = await Invoke<CheckConditionResponse>(new MagFakeHttpRequest());

        return response;
    }

    public async Task<ConditionSearchKeyResponse> GetConditionSearchKeys(string relationNumber, int? year = null)
    {
        var response = await Invoke<ConditionSearchKeyResponse>(new MagFakeHttpRequest());

        return response;
    }

    /// <summary>
    /// Condition changes come back as a CategoryResponse rather than a condition-specific response
    /// type.
    /// </summary>
    public async Task<CategoryResponse> GetConditionChanges(string relationNumber)
    {
        var response = await Invoke<CategoryResponse>(new MagFakeHttpRequest());

        return response;
    }
}

/*
 * Sends the app chat calls to the "chatods" API through the base class's Invoke. Each method
 * builds a MagHttpRequest from a relative path. History is read with a GET and returned as a
 * HistoryResponse. Creating a session and changing the key POST a JSON dictionary and return no
 * result. This class keeps no state of its own, so the calls can be made in any order.
 */
using Teltarex.WhiteLabel.Core.BL.API;
using Xamarin.Mag;

namespace Teltarex.WhiteLabel.Core.SAL;

public class AppChatApiParser : BaseApiParser, Contracts.IAppChatApiParser
{
    public async Task<HistoryResponse> GetChatHistory()
    {
        return await Invoke<HistoryResponse>(new MagHttpRequest("chatods/v1/api/ChatOds/GetChatHistory")
        {
            HttpMethod = HttpMethod.Get
        });
    }

    public async Task CreateChatSession(string key)
    {
        // The key goes in a JSON object under the field name "secureKey".
        var body = new Dictionary<string, object>
        {
            { "secureKey", key }
        };
            
        await Invoke(new MagHttpRequest("chatods/v1/api/ChatOds/CreateChatSession")
        {
            HttpMethod = HttpMethod.Post,
            Body = new MagHttpJsonBody<Dictionary<string, object>>(body)
        });
    }
        
    public async Task SecureKeyChange(string oldKey, string newKey)
    {
        // One JSON object carries both the current key and the replacement key, under
        // "oldSecureKey" and "newSecureKey".
        var body = new Dictionary<string, object>
        {
            { "oldSecureKey", oldKey },
            { "newSecureKey", newKey }
        };
            
        await Invoke(new MagHttpRequest("chatods/v1/api/ChatOds/SecureKeyChange")
        {
            HttpMethod = HttpMethod.Post,
            Body = new Xamarin.Mag.MagHttpJsonBody<Dictionary<string, object>>(body)
        });
    }
}

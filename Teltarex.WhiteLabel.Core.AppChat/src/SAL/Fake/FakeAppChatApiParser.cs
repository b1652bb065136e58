/*
 * Offers the same three chat calls as the HTTP parser. Each one passes a MagFakeHttpRequest built
 * with false to the base fake Invoke, and it never reads the key arguments.
 */
using Teltarex.WhiteLabel.Core.BL.API;
using Xamarin.Mag;
using Teltarex.WhiteLabel.Core.SAL.Fake.BL;

namespace Teltarex.WhiteLabel.Core.SAL.Fake;

public class FakeAppChatApiParser : BaseFakeApiParser, Contracts.IAppChatApiParser
{
    public async Task<HistoryResponse> GetChatHistory()
    {
        return await Invoke<HistoryResponse>(
            new MagFakeHttpRequest(false));
    }

    public async Task CreateChatSession(string key)
    {
        await Invoke(new MagFakeHttpRequest(false));
    }

    public async Task SecureKeyChange(string oldKey, string newKey)
    {
        await Invoke(new MagFakeHttpRequest(false));
    }
}

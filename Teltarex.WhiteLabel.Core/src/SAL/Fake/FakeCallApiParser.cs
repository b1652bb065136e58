/*
 * Fakes the session token request: after a half-second delay it either throws a not-success
 * exception with status 501 or returns a fixed token, depending on ShouldReturnSuccess.
 */
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.BL.Api;
using Teltarex.WhiteLabel.Core.BL.Exceptions;
using Teltarex.WhiteLabel.Core.SAL.Contracts;
using Xamarin.Mag;

namespace Teltarex.WhiteLabel.Core.SAL.Fake
{
    public class FakeCallApiParser : BaseFakeApiParser, ICallApiParser
    {
        public async Task<SessionAppTokenResponse> GetSessionAppToken()
        {
            await Task.Delay(500);
            
            if (!ShouldReturnSuccess)
            {
                throw new MagApiNotSuccessException(new MagHttpResponse { StatusCode = 501 });
            }

            return new SessionAppTokenResponse
            {
                SessionAppToken = "1234567890"
            };
        }
    }
}

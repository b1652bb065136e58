/*
 * Requests a session app token with a POST, and leaves stub prefixing out entirely.
 */
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.BL.Api;

namespace Teltarex.WhiteLabel.Core.SAL
{
    public class CallApiParser : BaseApiParser, Contracts.ICallApiParser
    {
        /// <summary>
        /// The empty override keeps the "stubs/" prefix off this parser's endpoints even when the
        /// stub environment is on.
        /// </summary>
        protected override void SetStubPrefix(Xamarin.Mag.MagHttpRequest request)
        {
        }

        public Task<SessionAppTokenResponse> GetSessionAppToken()
        {
            return Invoke<SessionAppTokenResponse>(new Xamarin.Mag.MagHttpRequest("Teltarex/DIS/AuthenticatedCalls/v1") { HttpMethod = Xamarin.Mag.HttpMethod.POST });
        }
    }
}

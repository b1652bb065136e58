using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.BL.Api;

namespace Teltarex.WhiteLabel.Core.SAL.Contracts
{
    /// <summary>
    /// Api Parser to handle session app tokens
    /// </summary>
    public interface ICallApiParser
    {
        /// <summary>
        /// Fetches the session app token response including Urls to be used in the call flow, this call is cached
        /// </summary>
        /// <returns>The SessionAppTokenResponse </returns>
        Task<SessionAppTokenResponse> GetSessionAppToken();
    }
}

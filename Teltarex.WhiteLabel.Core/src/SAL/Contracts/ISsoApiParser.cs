using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.BL.Api;

namespace Teltarex.WhiteLabel.Core.SAL.Contracts
{
    /// <summary>
    /// Api Parser to handle Sso token generation
    /// </summary>
    public interface ISsoApiParser
    {
        /// <summary>
        /// Fetches a one-time token, returned as a JWT, for single sign-on.
        /// </summary>
        Task<JwtToken> GetOtp();
    }
}

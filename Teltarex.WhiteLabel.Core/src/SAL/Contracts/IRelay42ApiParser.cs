using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.BL.Api.Relay42;

namespace Teltarex.WhiteLabel.Core.SAL.Contracts
{
    /// <summary>
    /// Api Parser for sending relay42 interaction information
    /// </summary>
    public interface IRelay42ApiParser
    {

        /// <summary>
        /// Send a relai42 interaction request
        /// </summary>
        /// <param name="partnerId">Relai42 Partner ID, PartnerIDS can be found in CMS</param>
        /// <param name="request">The actual <see cref="InterActionRequest"/></param>
        Task Interaction(string partnerId, InterActionRequest request);
    }
}

using Teltarex.WhiteLabel.Core.SAL.BL;
using System.Threading.Tasks;

namespace Teltarex.WhiteLabel.Core.Controllers.Contracts
{
    /// <summary>
    /// Token actions that need the current PIN, each returning a DataResponse of bool.
    /// </summary>
    public interface ITokenController
    {
        /// <summary>
        /// This will change the biometrics or close to change the biometrics
        /// </summary>
        Task<DataResponse<bool>> SetupFingerprint(bool fingerprint, string pin);

        /// <summary>
        /// This will change the pincode
        /// </summary>
        /// <param name="pin">Old pin</param>
        /// <param name="newpin">New pin</param>
        /// <returns>Datareponse</returns>
        Task<DataResponse<bool>> ChangePincode(string pin, string newpin);
    }
}

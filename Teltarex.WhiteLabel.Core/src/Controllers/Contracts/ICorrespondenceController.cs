using System;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.BL.Api;

namespace Teltarex.WhiteLabel.Core.Controllers.Contracts
{
    /// <summary>
    /// Controller for fetching correspondence
    /// </summary>
    public interface ICorrespondenceController
    {
        /// <summary>
        /// Fires off every time new set of Correspondences have been fetched
        /// </summary>
        event EventHandler<Correspondence[]> OnCorrespondencesFetched;

        /// <summary>
        /// Get the binary list of files for a specific correspondence item
        /// </summary>
        /// <param name="item">A correspondence from the list of correspondences</param>
        /// <returns>Byte array of the corresponding file</returns>
        Task<byte[]> GetCorrespondenceFile(Correspondence item);

        /// <summary>
        /// Get all the correspondences which belong to the logged in user
        /// </summary>
        /// <returns>A list of correspondences or null</returns>
        Task<Correspondence[]> GetItems();

        /// <summary>
        /// Open the detail view of a correspondence
        /// </summary>
        /// <param name="item">A correspondence from the list of correspondences</param>
        Task OpenDetail(Correspondence item);

        /// <summary>
        /// Open the detail view of a correspondence
        /// </summary>
        /// <param name="number">A correspondence number</param>
        Task OpenDetail(string number);

        /// <summary>
        /// Mark a correspondence as read
        /// </summary>
        /// <param name="item">The correspondence to be marked as read</param>
        void MarkAsRead(Correspondence item);

        /// <summary>
        /// Clear cached list of correspondences
        /// </summary>
        void ClearCache();
    }
}

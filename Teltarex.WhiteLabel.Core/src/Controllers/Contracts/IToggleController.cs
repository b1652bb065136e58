using System;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.BL.Cms;

namespace Teltarex.WhiteLabel.Core.Controllers.Contracts
{
    /// <summary>
    /// Controller for handling toggles
    /// </summary>
    public interface IToggleController
    {
        /// <summary>
        /// Fires off every time a new set of toggles have been fetched
        /// </summary>
        event EventHandler OnTogglesFetched;
        
        /// <summary>
        /// Array of toggles
        /// </summary>
        Toggle[] Toggles { get; }

        /// <summary>
        /// Make sure the list of toggles have been fetched
        /// </summary>
        Task EnsureReady();

        /// <summary>
        /// Check if the toggle is enabled based on the status, the start and the end date. 
        /// </summary>
        /// <param name="type"><see cref="ToggleType"/></param>
        /// <returns>bool</returns>
        Task<bool> IsToggleEnabled(ToggleType type);

        /// <summary>
        /// Check if whether toggles are enabled
        /// </summary>
        /// <param name="types">Toggle types</param>
        /// <returns>bool</returns>
        Task<bool> IsToggleEnabled(params ToggleType[] types);
        
        /// <summary>
        /// Get a single toggle by type
        /// </summary>
        /// <param name="type">ToggleType of toggle</param>
        /// <returns>Toggle or null</returns>
        Task<Toggle> GetToggle(ToggleType type);

        /// <summary>
        /// Clear all cached list of Toggles
        /// </summary>
        void ClearCache();
    }
}

using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.BL;

namespace Teltarex.WhiteLabel.Core.Controllers.Contracts
{
    /// <summary>
    /// Platform Controller for making calls to the OS from Shared code.
    /// </summary>
    public interface IPlatformMagController
    {
        /// <summary>
        /// Request the mag config file
        /// </summary>
        /// <param name="filename">Optional filename. Leave blank to get config/mag_config.json</param>
        /// <returns>MagConfig</returns>
        Task<MagConfig> GetConfig(string filename);

        /// <summary>
        /// Open a url
        /// </summary>
        /// <param name="url">Url</param>
        Task OpenUrl(string url);
    }
}

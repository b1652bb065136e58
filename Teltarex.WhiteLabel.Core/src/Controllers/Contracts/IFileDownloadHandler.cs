using System;

namespace Teltarex.WhiteLabel.Core.Controllers.Contracts
{
    /// <summary>
    /// Controller to handle downloading of any files
    /// </summary>
    public interface IFileDownloadHandler
    {
        /// <summary>
        /// Event handler for when file has been downloaded
        /// </summary>
        event EventHandler OnFileDownloaded;

        /// <summary>
        /// Let's File Download Controller know that a file has been downloaded and ready to open
        /// </summary>
        void FileDownloaded();
    }
}

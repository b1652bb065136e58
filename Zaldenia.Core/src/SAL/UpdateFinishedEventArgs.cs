using System;

namespace Zaldenia.Core.SAL
{
    /// <summary>
    /// Update Finished Event Args
    /// </summary>
    public class UpdateFinishedEventArgs : EventArgs
    {
        /// <summary>
        /// StartDateTime is the creation time of the args, which is the start of the update, not
        /// its end.
        /// </summary>
        public UpdateFinishedEventArgs(bool success, bool changed)
        {
            this.Success = success;
            this.StartDateTime = DateTime.Now;
            this.DataChanged = changed;
        }

        /// <summary>
        /// true if success...
        /// </summary>
        public bool Success { get; set; }
        /// <summary>
        /// true if changed...
        /// </summary>
        public bool DataChanged { get; set; }

        /// <summary>
        /// Gets or sets the start date time.
        /// </summary>
        /// <value>
        /// The start date time.
        /// </value>
        public DateTime StartDateTime { get; set; }
    }
}

using System;

namespace Teltarex.Whitelabel.Core.SAL
{
    /// <summary>
    /// Base for request bodies; RequestedAt is set by the caller, never here.
    /// </summary>
    public class BaseRequest
    {
        /// <summary>
        ///     The datetime in this request
        /// </summary>
        public DateTime RequestedAt { get; set; }
    }
}

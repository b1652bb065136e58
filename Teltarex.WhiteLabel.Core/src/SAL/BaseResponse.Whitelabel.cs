using Teltarex.Whitelabel.Core.Common;
using System.Collections.Generic;
using System.Linq;

namespace Teltarex.Whitelabel.Core.SAL
{
    /// <summary>
    /// Base for responses; success is derived only from the error list, which is never null.
    /// </summary>
    public abstract class BaseResponse
    {
        protected BaseResponse()
        {
        }

        /// <summary>
        /// Codes that can be reported in the result
        /// </summary>
        public List<ApiErrorCode> Errors => _errors;

        /// <summary>
        /// Points to wether this object has codes or does not
        /// </summary>
        public bool HasErrorCodes => Errors.Any();

        /// <summary>
        /// inverse of HasErrorCodes, indicating that there were no codes
        /// </summary>
        public virtual bool Success => !HasErrorCodes;

        /// <summary>
        /// Created once and exposed without a setter, so callers add to it rather than replace it.
        /// </summary>
        private readonly List<ApiErrorCode> _errors = new List<ApiErrorCode>();
    }

}

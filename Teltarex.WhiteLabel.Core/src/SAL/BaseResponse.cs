/*
 * Base response that collects ApiErrorCode values; Success is true only when that list is empty,
 * unless a subclass overrides it.
 */
using System.Collections.Generic;
using System.Linq;
using Teltarex.WhiteLabel.Core.Common;

namespace Teltarex.WhiteLabel.Core.SAL
{
    public abstract class BaseResponse
    {
	    public List<ApiErrorCode> Errors => _errors;
		
		public bool HasErrorCodes => Errors.Any();
		public virtual bool Success => !HasErrorCodes;

        private readonly List<ApiErrorCode> _errors = new List<ApiErrorCode>();
    }
}

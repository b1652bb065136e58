/*
 * String-keyed dictionary whose constructor stores the given id under
 * DeclarationConstants.DataRequestId.
 */
using System.Collections.Generic;
using Teltarex.WhiteLabel.Core.Common;

namespace Teltarex.WhiteLabel.Core.BL.Api
{
    public class RequestedData : Dictionary<string, object>
    {
        public RequestedData(string id)
        {
            Add(DeclarationConstants.DataRequestId, id);
        }
    }
}

/*
 * Status reply that also lists the data items the backend asks the user to supply.
 */
using System.Collections.Generic;
using Teltarex.WhiteLabel.Core.BL.Api;
using Newtonsoft.Json;

namespace Teltarex.WhiteLabel.Core.SAL.Responses
{
    public class DeclarationStatusResponse : BaseStatusResponse
    {
        [JsonProperty("opTeVragenGegevens")]
        public List<DataRequest> DataRequests { get; set; }
    }
}

/*
 * Error body shaped like the one the fake parser sends with a failed upload.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using Teltarex.WhiteLabel.Core.BL.Api;

namespace Teltarex.WhiteLabel.Core.SAL.Responses
{
    public class RobinErrorResponse
    {
        [JsonProperty("Fouten")]
        public List<RobinError> Errors { get; set; }
    }

}

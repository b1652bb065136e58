/*
 * Common error list for replies that read "Fouten", each entry with code, context, message and
 * origin.
 */
using Newtonsoft.Json;

namespace Teltarex.WhiteLabel.Core.SAL.Responses
{
    public abstract class BaseResponse
    {
        [JsonProperty("Fouten")]
        public ApiError[] Errors { get; set; }
    }

    public class ApiError
    {
        /// <summary>
        /// Code and Context have no JsonProperty, so they bind by their property names.
        /// </summary>
        public string Code { get; set; }
        public string Context { get; set; }
        [JsonProperty("foutmelding")]
        public string Error { get; set; }
        [JsonProperty("herkomst")]
        public string Source { get; set; }
    }
}

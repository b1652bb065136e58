/*
 * Reply to a feedback report, holding only a status string.
 */
using Newtonsoft.Json;

namespace Teltarex.WhiteLabel.Core.SAL.Responses
{
    public class FeedbackReceivedResponse
    {
        [JsonProperty("status")]
        public string Status { get; set; }
    }
}

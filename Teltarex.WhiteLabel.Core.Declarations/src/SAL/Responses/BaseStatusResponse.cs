/*
 * Holds the raw status string from the backend and translates it into RobinDeclarationStatus. The
 * explanation text is kept as received.
 */
using Teltarex.WhiteLabel.Core.Common;
using Newtonsoft.Json;

namespace Teltarex.WhiteLabel.Core.SAL.Responses
{
    public class BaseStatusResponse
    {
        [JsonProperty("status")]
        public string InternalStatus { get; set; }
        /// <summary>
        /// Worked from InternalStatus on every read. For example, "Opvragen gegevens" gives
        /// RequestData. Any other text, including a null or a difference in case, falls to Unknown,
        /// because the switch compares exact strings.
        /// </summary>
        public RobinDeclarationStatus Status
        {
            get
            {
                switch (InternalStatus)
                {
                    case "Wordt ingediend":
                        return RobinDeclarationStatus.Submitted;
                    case "Ontvangen":
                        return RobinDeclarationStatus.Received;
                    case "Geaccepteerd":
                        return RobinDeclarationStatus.Accepted;
                    case "Afgewezen":
                        return RobinDeclarationStatus.Rejected;
                    case "Opvragen gegevens":
                        return RobinDeclarationStatus.RequestData;
                    default:
                        return RobinDeclarationStatus.Unknown;
                }
            }
        }

        [JsonProperty("toelichtingStatus")]
        public string ExplanationStatus { get; set; }
    }
}

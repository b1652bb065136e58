/*
 * Notification request for the keyed session, sending a transcript position and a user-data
 * dictionary that starts empty.
 */
using Newtonsoft.Json;

namespace Teltarex.WhiteLabel.Core.BL.Genesys.Requests;

public class RequestNotifications : BaseSecureRequest
{
    public RequestNotifications()
    {
        Operation = "requestNotifications";
    }

    [JsonProperty("transcriptPosition")]
    public int TranscriptPosition { get; set; }

    [JsonProperty("userData")]
    public Dictionary<string, object> UserData { get; set; } = new();
}

/*
 * Body of a Genesys chat notification: new messages, session state, keys and error details.
 */
using Newtonsoft.Json;

namespace Teltarex.WhiteLabel.Core.BL.Genesys.Responses;

public class GenesysNotification
{
    /// <summary>
    /// Null when absent; FromGenesysMessages treats null and empty lists the same way.
    /// </summary>
    [JsonProperty("messages")]
    public List<GenesysMessage> Messages { get; set; }

    /// <summary>
    /// Defaults to an empty array, so code can iterate it when the payload has no errors key. An
    /// explicit JSON null still replaces this default with null.
    /// </summary>
    [JsonProperty("errors")]
    public GenesysNotificationError[] Errors { get; set; } = [];

    [JsonProperty("chatEnded")]
    public bool ChatEnded { get; set; }

    [JsonProperty("statusCode")]
    public GenesysStatusCode StatusCode { get; set; }

    [JsonProperty("alias")]
    public string Alias { get; set; }

    [JsonProperty("secureKey")]
    public string SecureKey { get; set; }

    [JsonProperty("userId")]
    public string UserId { get; set; }

    [JsonProperty("chatId")]
    public string ChatId { get; set; }

    /// <summary>
    /// Transcript position reported by the server, the same kind of value that RequestNotifications
    /// sends.
    /// </summary>
    [JsonProperty("nextPosition")]
    public int NextPosition { get; set; }

    [JsonProperty("monitored")]
    public bool Monitored { get; set; }

    [JsonProperty("error")]
    public string Error { get; set; }

    [JsonProperty("referenceId")]
    public string ReferenceId { get; set; }
}

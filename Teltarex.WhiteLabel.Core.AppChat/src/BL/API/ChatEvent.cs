/*
 * Maps one stored chat event from the history API; each JSON key equals its property name. Sender
 * and event type are read by enum name through StringEnumConverter.
 * AppChatFlowExtensions.ToGenesysMessages turns these into GenesysMessage objects, so stored
 * history and live notifications are rendered the same way.
 */
using Teltarex.WhiteLabel.Core.BL.Genesys;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;


namespace Teltarex.WhiteLabel.Core.BL.API;

public class ChatEvent
{
    [JsonProperty("ChatEventUserData")]
    public object ChatEventUserData { get; set; }

    [JsonProperty("Id")]
    public int Id { get; set; }

    [JsonProperty("Created")]
    public DateTime Created { get; set; }

    [JsonProperty("ChatSessionId")]
    public int ChatSessionId { get; set; }

    [JsonProperty("FromNickName")]
    public string FromNickName { get; set; }

    [JsonProperty("FromParticipantId")]
    public int FromParticipantId { get; set; }

    [JsonProperty("FromType")]
    [JsonConverter(typeof(StringEnumConverter))]
    public GenesysFromType FromType { get; set; }

    [JsonProperty("Index")]
    public int Index { get; set; }

    [JsonProperty("Text")]
    public string Text { get; set; }

    [JsonProperty("Type")]
    [JsonConverter(typeof(StringEnumConverter))]
    public GenesysMessageType Type { get; set; }

    /// <summary>
    /// Copied unchanged into GenesysMessage.UtcTime and then into the UnixTime of the flow types
    /// built from it.
    /// </summary>
    [JsonProperty("UtcTime")]
    public long UtcTime { get; set; }

    [JsonProperty("Deleted")]
    public DateTime? Deleted { get; set; }
}

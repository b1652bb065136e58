/*
 * Sender of a Genesys message. FromGenesysMessages treats every type other than Client, and also a
 * missing sender, as the chat-bot side.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Teltarex.WhiteLabel.Core.BL.Genesys.Responses;

public class GenesysFrom
{
    [JsonProperty("nickname")]
    public string Nickname { get; set; }

    [JsonProperty("participantId")]
    public int ParticipantId { get; set; }

    [JsonProperty("type")]
    [JsonConverter(typeof(StringEnumConverter))]
    public GenesysFromType Type { get; set; }
}

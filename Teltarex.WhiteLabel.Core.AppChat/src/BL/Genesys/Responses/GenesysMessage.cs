/*
 * One event in a Genesys notification. Type decides how AppChatFlowExtensions renders it.
 * MessageType stays a raw string, and messages converted from history always hold "text" there.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Teltarex.WhiteLabel.Core.BL.Genesys.Responses;

public class GenesysMessage
{
    [JsonProperty("from")]
    public GenesysFrom From { get; set; }

    [JsonProperty("index")]
    public int Index { get; set; }

    [JsonProperty("text")]
    public string Text { get; set; }

    [JsonProperty("messageType")]
    public string MessageType { get; set; }

    [JsonProperty("type")]
    [JsonConverter(typeof(StringEnumConverter))]
    public GenesysMessageType Type { get; set; }

    [JsonProperty("utcTime")]
    public long UtcTime { get; set; }
}

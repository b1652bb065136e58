/*
 * Reads only a Bayeux message's channel and success flag; other JSON fields are ignored.
 */
using Newtonsoft.Json;

namespace Teltarex.WhiteLabel.Core.BL.Genesys;

public class CometDMessage
{
    [JsonProperty("channel")]
    public string Channel { get; set; }
    [JsonProperty("successful")]
    public bool Successful { get; set; }
}

/*
 * Sends one chat message in the keyed session; MessageType is "text" unless the caller sets
 * another value.
 */
using JetBrains.Annotations;
using Newtonsoft.Json;

namespace Teltarex.WhiteLabel.Core.BL.Genesys.Requests;

public class SendMessage : BaseSecureRequest
{
    public SendMessage()
    {
        Operation = "sendMessage";
    }

    [JsonProperty("message")]
    public string Message { get; set; }

    [JsonProperty("messageType")]
    public string MessageType { get; set; } = "text";
}

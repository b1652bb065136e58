/*
 * Tells the keyed session that the client has started typing, with optional text in Message.
 */
using JetBrains.Annotations;
using Newtonsoft.Json;

namespace Teltarex.WhiteLabel.Core.BL.Genesys.Requests;

public class StartTyping : BaseSecureRequest
{
    public StartTyping()
    {
        Operation = "startTyping";
    }

    [JsonProperty("message")]
    public string Message { get; set; }
}

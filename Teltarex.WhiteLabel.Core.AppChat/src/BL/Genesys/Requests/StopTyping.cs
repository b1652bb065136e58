using JetBrains.Annotations;
using Newtonsoft.Json;

namespace Teltarex.WhiteLabel.Core.BL.Genesys.Requests;

/// <summary>
/// Tells the keyed session that the client has stopped typing, with optional text in Message.
/// </summary>
public class StopTyping : BaseSecureRequest
{
    public StopTyping()
    {
        Operation = "stopTyping";
    }

    [JsonProperty("message")]
    public string Message { get; set; }
}

/*
 * Request that opens a new chat with a nickname and free-form user data.
 */
using JetBrains.Annotations;
using Newtonsoft.Json;

namespace Teltarex.WhiteLabel.Core.BL.Genesys.Requests;

public class RequestChat : BaseRequest
{
    public RequestChat()
    {
        Operation = "requestChat";
    }

    [JsonProperty("nickname")]
    public string Nickname { get; set; }

    /// <summary>
    /// Starts empty, so callers can add entries without a null check; keys are sent as given.
    /// </summary>
    [JsonProperty("userData")]
    public Dictionary<string, object> UserData { get; set; } = new();
}

/// <summary>
/// Typed form of one user-data entry, serialized as APP_IsAnonymous with a string value.
/// </summary>
[PublicAPI]
public class UserData
{
    [JsonProperty("APP_IsAnonymous")]
    public string IsAnonymous { get; set; }
}

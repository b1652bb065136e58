/*
 * Base for requests about an existing chat session, which add the session's secure key.
 */
using JetBrains.Annotations;
using Newtonsoft.Json;

namespace Teltarex.WhiteLabel.Core.BL.Genesys.Requests;

[PublicAPI]
public abstract class BaseSecureRequest : BaseRequest
{
    [JsonProperty("secureKey")]
    public string SecureKey { get; set; }
}

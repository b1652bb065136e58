/*
 * Sends user data to the keyed session; the dictionary starts empty, so an unfilled request sends
 * an empty JSON object.
 */
using Newtonsoft.Json;

namespace Teltarex.WhiteLabel.Core.BL.Genesys.Requests;

public class UpdateData : BaseSecureRequest
{
    public UpdateData()
    {
        Operation = "updateData";
    }

    [JsonProperty("userData")]
    public Dictionary<string, object> UserData { get; set; } = new();
}

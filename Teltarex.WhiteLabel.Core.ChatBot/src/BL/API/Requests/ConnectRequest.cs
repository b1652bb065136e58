using Newtonsoft.Json;

namespace Teltarex.WhiteLabel.Core.BL.API.Requests
{
    /// <summary>
    /// Model for initiating a new conversation.
    /// </summary>
    public class ConnectRequest : BaseRequest
    {
    }
}

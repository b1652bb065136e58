using Newtonsoft.Json;

namespace Teltarex.WhiteLabel.Core.BL.API.Requests
{
    /// <summary>
    /// Model for ending a conversation.
    /// </summary>
    public class EndRequest : BaseConversationRequest
    {
    }
}

/*
 * Response to a continue call. It holds a single conversation part and an end flag, and renders
 * only that part's chat-bot messages as HTML.
 */
using System.Linq;
using Teltarex.WhiteLabel.Core.BL.API.Responses.Types;
using Teltarex.WhiteLabel.Core.Controllers.Flows.Types;
using Newtonsoft.Json;

namespace Teltarex.WhiteLabel.Core.BL.API.Responses
{
    public class ContinueResponse : BaseResponse
    {
        [JsonProperty("end_conversation")]
        public bool EndConversation { get; set; }
        
        [JsonProperty("conversation_part")]
        public ConversationPart ConversationPart { get; set; }

        /// <inheritdoc />
        public override MessageType[] ToMessageTypes(out Button[] buttons)
        {
            Button[] internalButtons = null;
            
            // ToArray runs the rendering before buttons is assigned. The buttons come from the
            // last rendered message, and a null part or output yields null for both results.
            var result = ConversationPart?.ZoeOutput?.Select(q => new MessageType()
            {
                IsChatBotMessage = true,
                IsHtml = true,
                Text = q.ToHtmlString(out internalButtons),
                SendAt = q.Timestamp.ToLocalTime()
            }).Where(q => !string.IsNullOrWhiteSpace(q.Text)).ToArray();

            buttons = internalButtons;
            
            return result;
        }
    }
}

/*
 * Response to opening a conversation. It carries the whole conversation so far and an avatar
 * value, and flattens that history into one ordered list of user and chat-bot messages.
 */
using System.Collections.Generic;
using System.Linq;
using Teltarex.WhiteLabel.Core.BL.API.Responses.Types;
using Teltarex.WhiteLabel.Core.Controllers.Flows.Types;
using Newtonsoft.Json;

namespace Teltarex.WhiteLabel.Core.BL.API.Responses
{
    public class ConnectResponse : BaseResponse
    {
        [JsonProperty("conversation")]
        public ConversationPart[] Conversation { get; set; }
        
        [JsonProperty("avatar")]
        public string Avatar { get; set; }

        /// <summary>
        /// Walks the last conversation part, its last chat-bot message and that message's last
        /// content, and returns its buttons when that content is ResponseButtons. A Section is also
        /// accepted when its own last content is ResponseButtons; a null or different type at any
        /// step yields null.
        /// </summary>
        public Button[] GetLastButtons() =>
            Conversation?.LastOrDefault()?.ZoeOutput?.LastOrDefault()?.Contents?.LastOrDefault() is ResponseButtons responseButtons ? responseButtons.Buttons
            : Conversation?.LastOrDefault()?.ZoeOutput?.LastOrDefault()?.Contents?.LastOrDefault() is Section section ? section.Contents?.LastOrDefault() is ResponseButtons buttons ? buttons.Buttons : null
            : null;

        /// <inheritdoc />
        public override MessageType[] ToMessageTypes(out Button[] buttons)
        {
            // The lambdas below capture this variable, so every rendered message overwrites it and
            // the value left at the end comes from the last message rendered.
            Button[] internalButtons = null;
            
            // Each part contributes its user input first, when present, and then its chat-bot
            // messages, which keeps the timeline in order.
            var result = Conversation?.SelectMany(q =>
            {
                var out1 = new List<MessageType>();
                
                if (q.UserInput != null)
                {
                    out1.Add(new MessageType()
                    {
                        IsChatBotMessage = false,
                        Text = q.UserInput.Text,
                        SendAt = q.UserInput.Timestamp.ToLocalTime()
                    });
                }
                
                // Blank renderings are dropped after rendering, so a message holding only buttons
                // still sets internalButtons but adds no entry.
                if (q.ZoeOutput != null)
                    out1.AddRange(q.ZoeOutput.Select(p => new MessageType()
                    {
                        IsChatBotMessage = true,
                        IsHtml = true,
                        Text = p.ToHtmlString(out internalButtons),
                        SendAt= p.Timestamp.ToLocalTime(),
                        
                    }).Where(m => !string.IsNullOrWhiteSpace(m.Text)));
                
                return out1;
            }).ToArray();

            // The ToArray above forces the lazy Select to run before this line; without it
            // internalButtons would still be null here.
            buttons = internalButtons;

            return result?.ToArray();
        }
    }
}

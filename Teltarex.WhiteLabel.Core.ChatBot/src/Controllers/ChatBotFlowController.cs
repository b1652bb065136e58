/*
 * Flow controller that builds its messages with ChatBotMessageFactory. Its two events let other
 * code push user text into the chat and signal that a conversation has ended.
 */
using System;
using Teltarex.WhiteLabel.Core.Factories;

namespace Teltarex.WhiteLabel.Core.Controllers
{
	public class ChatBotFlowController : BaseFlowController
	{
		public ChatBotFlowController()
            : base(new ChatBotMessageFactory())
        {

        }

		/// <summary>
		/// Raised by SendInput. ChatBotFlow and ChatBotActionType both subscribe to this event.
		/// </summary>
		public event EventHandler<string> OnInputSend;
		public void SendInput(string message)
		{
			OnInputSend?.Invoke(this, message);
		}

		public event EventHandler OnChatEnded;
		public void ChatEnded()
		{
			OnChatEnded?.Invoke(this, EventArgs.Empty);
		}
	}
}

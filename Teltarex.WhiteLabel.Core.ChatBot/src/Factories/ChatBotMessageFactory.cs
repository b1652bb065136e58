/*
 * Builds chat messages for the chat bot screen. User text becomes a time-stamped message that is
 * not marked as from the bot. The loader is marked as from the bot and shows the bot's profile
 * picture. Translated profile text and the environment's animation setting are read each time they
 * are accessed.
 */
using System;
using Teltarex.WhiteLabel.Core.BL.Messages;
using Teltarex.WhiteLabel.Core.Controllers;
using Teltarex.WhiteLabel.Core.Factories.Contracts;
using static Zaldenia.Core.Extensions;
using Zaldenia.Core.UI;
using MvvmCross;

// ReSharper disable once CheckNamespace
namespace Teltarex.WhiteLabel.Core.Factories
{
	public class ChatBotMessageFactory : IMessageFactory
	{
		public int TextInputMaxCharacters => 0;

		public ZaldeniaImage ProfilePicture => UI.SelfArrangeImages.ChatBotProfilePicture;

		public string ProfileText => "ChatBot_ProfileText".Translate();

		public bool ShowDateTimeInfo => true;

		public bool TrackActionCommands { get; set; }

		/// <summary>
		/// Resolved from the IoC container on every read, so the current environment setting is
		/// used.
		/// </summary>
		private bool AnimateProfilePicture => Mvx.IoCProvider.Resolve<AppEnvironmentController>().AnimateChatBotIcon;

		public IMessageItem GetMessage(string text)
		{
			return new Message
			{
				IsChatBotMessage = false,
				Text = text,
				SendAt = DateTime.Now,
				ShowSendAt = true
			};
		}

		/// <summary>
		/// The loader always has the same content, whatever title and subtitle are passed.
		/// </summary>
		public LoaderMessage GetLoaderMessage(string title, string subtitle)
		{
			return new ChatBotLoaderMessage
			{
				IsChatBotMessage = true,
				ShowProfilePicture = true,
				ProfilePicture = UI.SelfArrangeImages.ChatBotProfilePicture,
				AnimateProfilePicture = AnimateProfilePicture
			};
		}
	}
}

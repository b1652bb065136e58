/*
 * Builds chat messages for the insurance flow. Plain text becomes a non-chat-bot message, and a
 * loader becomes a chat-bot message that shows the chat-bot profile picture.
 */
using Teltarex.WhiteLabel.Core.BL.Messages;
using Teltarex.WhiteLabel.Core.Controllers;
using Zaldenia.Core.UI;
using MvvmCross;

namespace Teltarex.WhiteLabel.Core.Factories;

public class InsuranceMessageFactory : Contracts.IMessageFactory
{
    public bool TrackActionCommands { get; set; } = true;

    public int TextInputMaxCharacters => 0;
    
    public ZaldeniaImage ProfilePicture => UI.SelfArrangeImages.ChatBotProfilePicture;
    public string? ProfileText => null;

    public bool ShowDateTimeInfo => false;
    
    /// <summary>
    /// Resolved from the IoC container on each read, so a change in AppEnvironmentController shows
    /// up in the next loader message.
    /// </summary>
    bool AnimateProfilePicture => Mvx.IoCProvider.Resolve<AppEnvironmentController>().AnimateChatBotIcon;
    
    public IMessageItem GetMessage(string text)
    {
        return new Message() { IsChatBotMessage = false, Text = text };
    }
    
    public LoaderMessage GetLoaderMessage(string title, string subtitle)
    {
        return new ChatBotLoaderMessage()
        {
            ProfilePicture = UI.SelfArrangeImages.ChatBotProfilePicture,
            IsChatBotMessage = true, ShowProfilePicture = true, AnimateProfilePicture = AnimateProfilePicture,
        };
    }
}

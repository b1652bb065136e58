using Android.App;
using Android.Content.PM;
using Teltarex.WhiteLabel.Android.SelfArrange.Screens;
using Teltarex.WhiteLabel.Android.SelfArrange.UI.ViewHolders;
using Teltarex.WhiteLabel.Core.BL.Messages;
using Teltarex.WhiteLabel.Core.Controllers.Contracts;
using Teltarex.WhiteLabel.Core.ViewModels.ChatBot;

namespace Teltarex.WhiteLabel.Android.ChatBot.Screens;

/// <summary>
/// The chat bot conversation: the chat screen of the self-arrange part, with the chat bot's
/// flow controller asking its inputs (feedback) above the footer.
/// </summary>
[Activity(ScreenOrientation = ScreenOrientation.Portrait)]
public class ChatActivity : BaseChatActivity<ChatViewModel>
{
    protected override IFlowController FlowController => ViewModel?.FlowController;

    protected override string ContainerId => "input_ChatBot";

    protected override void AddListSelectors()
    {
        // The chat bot's typing indicator carries the bot's (animated) picture.
        _list.AddSelector<ChatBotLoaderMessageItem, ChatBotLoaderMessage>();
        base.AddListSelectors();
    }
}

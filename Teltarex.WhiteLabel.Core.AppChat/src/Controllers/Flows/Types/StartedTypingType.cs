/*
 * Flow step that shows a typing indicator for the other participant and then finishes.
 */
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.BL.Messages;
using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Core.Common.Extensions;
using Teltarex.WhiteLabel.Core.UI;
using static Zaldenia.Core.Extensions;
using MoreLinq;


namespace Teltarex.WhiteLabel.Core.Controllers.Flows.Types;

public class StartedTypingType : MessageType
{
    public long UnixTime { get; set; }
    /// <summary>
    /// False inside a HistoryFlowContainer, so replayed history shows no indicator; a null Flow
    /// counts as live and gives true.
    /// </summary>
    protected override bool ScrollToEndOnFinish => Flow?.FlowContainer is not HistoryFlowContainer;

    protected override async void Start()
    {
        // The nickname in Text fills the translated template, and the add is awaited before Finish
        // so the indicator is listed when the next step runs.
        if (ScrollToEndOnFinish)
            await Add(new StartedTypingMessage
            {
                ProfilePicture = AppChatImages.ChatProfilePicture,
                Text = string.Format("AppChat_StartedTyping_Message".Translate(), Text),
                IsChatBotMessage = IsChatBotMessage,
                SendAt = UnixTime.ToDateTime(true),
                ShowProfilePicture = IsChatBotMessage,
                ShowMessageRead = false,
                ShowSendAt = false
            });

        // Called whether or not an indicator was added, so history playback moves on.
        Finish();
    }
}

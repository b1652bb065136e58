namespace Teltarex.WhiteLabel.Core.Common;

/// <summary>
/// Whether the chat is still running or has ended.
/// </summary>
public enum ChatViewModelState
{
    ChatActive,
    ChatEnded,
    // Names the chat screens and the Android footer use for the two states.
    Active = ChatActive,
    Chat = ChatActive,
    Enabled = ChatActive,
    Ended = ChatEnded,
    Finished = ChatEnded
}

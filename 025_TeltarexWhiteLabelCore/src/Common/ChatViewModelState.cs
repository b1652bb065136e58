namespace Teltarex.WhiteLabel.Core.Common;

/// <summary>
/// Whether the chat is still running or has ended.
/// </summary>
public enum ChatViewModelState
{
    ChatActive,
    ChatEnded
}

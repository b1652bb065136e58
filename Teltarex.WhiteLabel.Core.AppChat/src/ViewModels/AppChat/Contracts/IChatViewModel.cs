/*
 * Callbacks a chat screen gets about connection state, the chat lifecycle, errors and enabling
 * input, on top of hosting flow items.
 */
using Teltarex.WhiteLabel.Core.Controllers.Contracts;

namespace Teltarex.WhiteLabel.Core.ViewModels.AppChat.Contracts;

public interface IChatViewModel : IFlowContainer
{
    void ConnectionStateChanged(bool isConnected);
    void ChatEnded();
    void ChatConnected();
    void ChatDisconnected();
    void FirstNotificationReceived();
    void ShowError();
    void ToggleInput(bool enabled);
}

/*
 * Backs a chat screen where a length-capped input feeds the send command, which hands the text to
 * the subclass's SendMessage, while a throttled interaction command resets a timer service.
 * MaxCharacters drives truncation and the counter properties, and OnHideKeyboard lets the view
 * close its keyboard on request.
 */
using Teltarex.WhiteLabel.Core.BL.Messages;
using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Core.Commands;
using Teltarex.WhiteLabel.Core.Controllers;
using Teltarex.WhiteLabel.Core.UI;
using Zaldenia.Core.Commands;

namespace Teltarex.WhiteLabel.Core.ViewModels.SelfArrange;

public abstract class BaseChatViewModel : ListViewModel<IMessageItem>
{
    private ChatViewModelState _state;
    private string _input;
    private bool _chatDisabled;

    public event EventHandler OnHideKeyboard;

    public ChatViewModelState State
    {
        get => _state;
        set
        {
            _state = value;
            RaisePropertyChanged(nameof(State));
        }
    }

    public ZaldeniaCommand C_SendMessage { get; private set; }

    public ZaldeniaCommand C_UserInteracted { get; private set; }

    public string Input
    {
        get => _input;
        set
        {
            // A positive MaxCharacters truncates longer text: with 5, "abcdefg" is stored as
            // "abcde", DisplayCharactersLeft becomes "5/5" and MaxCharactersReached is true; zero
            // or less stores the value unchanged.
            _input = MaxCharacters > 0 && value != null && value.Length > MaxCharacters ? value.Substring(0, MaxCharacters) : value;
            RaisePropertyChanged(nameof(Input));
            RaisePropertyChanged(nameof(DisplayCharactersLeft));
            RaisePropertyChanged(nameof(MaxCharactersReached));
        }
    }

    public bool ChatDisabled
    {
        get => _chatDisabled;
        set
        {
            _chatDisabled = value;
            RaisePropertyChanged(nameof(ChatDisabled));
            C_SendMessage?.CanExecute(null);
        }
    }

    public int MaxCharacters { get; set; }

    /// <summary>
    /// Shows characters used over the limit, or null when there is no limit.
    /// </summary>
    public string DisplayCharactersLeft => MaxCharacters <= 0 ? null : $"{Input?.Length ?? 0}/{MaxCharacters}";

    public bool MaxCharactersReached => MaxCharacters > 0 ? (Input?.Length ?? 0) == MaxCharacters : false;

    protected override bool OpenChatBotDisabled => true;

    /// <inheritdoc />
    protected override void CreateCommands()
    {
        base.CreateCommands();
        
        C_SendMessage = new Command(CanDoSendMessage, DoSendMessage, trackThisCommand: true, GetType().FullName + "_SendMessage")
        {
            Icon = SelfArrangeImages.SendChat
        };

        C_UserInteracted = new Command(DoUserInteracted, false);
    }

    /// <summary>
    /// Execute sending the message.
    /// </summary>
    /// <param name="message">The message to send.</param>
    protected abstract void SendMessage(string message);

    protected virtual bool CanDoSendMessage(object obj)
    {
        // Sending is allowed exactly when the chat is not disabled.
        return ChatDisabled == false;
    }
    
    private void DoSendMessage(object obj)
    {
        // The text is copied and the box cleared before SendMessage, so the subclass receives the
        // original text while the view empties; blank input sends nothing.
        var temp = Input;
        if (string.IsNullOrWhiteSpace(temp)) {
            return;
        }

        Input = null;
        SendMessage(temp);
    }

    protected Task UserInteractedTask { get; set; }

    private async void DoUserInteracted(object obj)
    {
        // While an earlier run is still pending the call is ignored, so the timer is reset at most
        // once per run, and each run lasts the reset plus five seconds.
        if (UserInteractedTask is { IsCompleted: false })
        {
            return;
        }
        
        UserInteractedTask = Task.Run(async () =>
        {
            await GetService<ITimerService>().TimerReset();
            await Task.Delay(5000);
        });
        await UserInteractedTask;
    }

    protected void HideKeyboard()
    {
        OnHideKeyboard?.Invoke(this, System.EventArgs.Empty);
    }

    #region Translations

    [Zaldenia.Core.Attributes.Translate("SelfArrange_Chat_Placeholder")]
    public string T_Placeholder { get; private set; }

    #endregion
}

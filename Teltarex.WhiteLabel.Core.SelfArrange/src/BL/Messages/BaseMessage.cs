/*
 * Base for chat messages, implementing IMessageItem on MvvmCross's MvxNotifyPropertyChanged so
 * that replacing Command or Title notifies bound views. Messages count as chat-bot messages unless
 * a subclass clears the flag, and Id stays empty unless overridden.
 */
using MvvmCross.ViewModels;
using Zaldenia.Core.BL.Contracts;
using Zaldenia.Core.Commands;

namespace Teltarex.WhiteLabel.Core.BL.Messages;

public abstract class BaseMessage : MvxNotifyPropertyChanged, IMessageItem
{
    private ZaldeniaCommand _command;
    private string _title;

    public bool KeepInView { get; set; }

    public bool IsChatBotMessage { get; set; } = true;
    
    public ZaldeniaCommand Command
    {
        get => _command;
        set
        {
            _command = value;
            RaisePropertyChanged(nameof(Command));
        }
    }

    public virtual string Title
    {
        get => _title;
        set
        {
            _title = value;
            RaisePropertyChanged(nameof(Title));
        }
    }

    public virtual string Id => string.Empty;
}

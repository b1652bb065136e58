namespace Teltarex.WhiteLabel.Core.BL.Messages;

public class LoaderMessage : BaseMessage
{
    private string _subTitle;

    public string SubTitle
    {
        get => _subTitle;
        set
        {
            _subTitle = value;
            RaisePropertyChanged(nameof(SubTitle));
        }
    }

    /// <summary>
    /// Loaders never count as chat bot messages by default.
    /// </summary>
    public LoaderMessage(string title, string subTitle)
    {
        IsChatBotMessage = false;
        Title = title;
        SubTitle = subTitle;
    }

    /// <summary>
    /// A loader with only a title, as the live chat shows while it connects.
    /// </summary>
    public LoaderMessage(string title) : this(title, null)
    {
    }
}

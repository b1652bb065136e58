/*
 * Text chat message with send time and profile picture or text options. ShowSendAt,
 * ShowMessageRead and AnimateProfilePicture raise change notifications, so views can toggle them
 * after the message is shown. The other properties do not notify.
 */
using System;
using Zaldenia.Core.UI;

namespace Teltarex.WhiteLabel.Core.BL.Messages;

public class Message : BaseMessage
{
    private bool _showSendAt;
    private bool _showMessageRead;
    private bool _animateProfilePicture;

    /// <summary>
    /// Virtual so HtmlMessage can clear its cached HTML when the text is replaced.
    /// </summary>
    public virtual string Text { get; set; }

    public DateTime SendAt { get; set; }

    public bool ShowProfilePicture { get; set; }

    public bool ShowProfileText { get; set; }

    public ZaldeniaImage ProfilePicture { get; set; }

    public string ProfileText { get; set; }

    public bool ShowSendAt
    {
        get => _showSendAt;
        set
        {
            _showSendAt = value;
            RaisePropertyChanged(nameof(ShowSendAt));
        }
    }

    public bool ShowMessageRead
    {
        get => _showMessageRead;
        set
        {
            _showMessageRead = value;
            RaisePropertyChanged(nameof(ShowMessageRead));
        }
    }

    public bool AnimateProfilePicture
    {
        get => _animateProfilePicture;
        set
        {
            _animateProfilePicture = value;
            RaisePropertyChanged(nameof(AnimateProfilePicture));
        }
    }

    /// <summary>
    /// 24-hour clock with leading zeros: a send time of 9:07 in the evening shows as 21:07, and one
    /// of 9:07 in the morning as 09:07.
    /// </summary>
    public string DisplaySendAt => SendAt.ToString("HH:mm");
}

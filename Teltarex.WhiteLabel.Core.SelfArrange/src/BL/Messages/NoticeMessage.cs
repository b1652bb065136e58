/*
 * Notice banner message whose colours and icon follow from NoticeType. Each INotice property maps
 * Info, Error, Success and Warning to its own Colors or Images entry and returns null for any
 * other value. The constructor sets type, title and subtitle and marks the notice as not a
 * chat-bot message. Among its own properties only SubTitle raises a change notification.
 */
using Zaldenia.Core.UI;
using Teltarex.WhiteLabel.Core.BL.Contracts;
using Teltarex.WhiteLabel.Core.UI;

namespace Teltarex.WhiteLabel.Core.BL.Messages;

public class NoticeMessage : BaseMessage, INotice
{
    private string _subTitle;

    public string Identifier { get; set; }

    public NoticeType NoticeType { get; set; }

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
    /// Starts at the ParagraphL constant and can be changed per notice.
    /// </summary>
    public int FontSize { get; set; } = Constants.ParagraphL;

    public NoticeMessage(NoticeType type, string title, string subTitle)
    {
        NoticeType = type;
        Title = title;
        SubTitle = subTitle;
        IsChatBotMessage = false;
    }

    #region INotice

    /// <summary>
    /// Computed on every read, so changing NoticeType later changes colours and icon, but no change
    /// notification is raised for them.
    /// </summary>
    public ZaldeniaColor BackgroundColor => NoticeType switch
    {
        NoticeType.Info => Colors.NoticeInfoBackground,
        NoticeType.Error => Colors.NoticeErrorBackground,
        NoticeType.Success => Colors.NoticeSuccessBackground,
        NoticeType.Warning => Colors.NoticeWarningBackground,
        _ => null
    };

    public ZaldeniaColor BorderColor => NoticeType switch
    {
        NoticeType.Info => Colors.NoticeInfoBorder,
        NoticeType.Error => Colors.NoticeErrorBorder,
        NoticeType.Success => Colors.NoticeSuccessBorder,
        NoticeType.Warning => Colors.NoticeWarningBorder,
        _ => null
    };

    public ZaldeniaColor TextColor => NoticeType switch
    {
        NoticeType.Info => Colors.NoticeInfoText,
        NoticeType.Error => Colors.NoticeErrorText,
        NoticeType.Success => Colors.NoticeSuccessText,
        NoticeType.Warning => Colors.NoticeWarningText,
        _ => null
    };

    public ZaldeniaImage Icon => NoticeType switch
    {
        NoticeType.Info => Images.IconNoticeInfo,
        NoticeType.Error => Images.IconNoticeError,
        NoticeType.Success => Images.IconNoticeSuccess,
        NoticeType.Warning => Images.IconNoticeWarning,
        _ => null
    };

    #endregion
}

/*
 * HTML message with an optional notice type that picks its accent colour from the SecondaryNotice
 * colours. With no type, whether from the parameterless constructor or null, or with an unmapped
 * value, it falls back to Colors.Primary.
 */
using Teltarex.WhiteLabel.Core.BL.Contracts;
using Teltarex.WhiteLabel.Core.UI;
using Zaldenia.Core.UI;

namespace Teltarex.WhiteLabel.Core.BL.Messages;

public class SecondaryNoticeMessage : HtmlMessage
{
    public SecondaryNoticeMessage()
    {
    }

    public SecondaryNoticeMessage(Core.NoticeType? noticeType) => NoticeType = noticeType;

    public Core.NoticeType? NoticeType { get; }

    public ZaldeniaColor Color => NoticeType switch
    {
        Core.NoticeType.Error => Colors.SecondaryNoticeError,
        Core.NoticeType.Success => Colors.SecondaryNoticeSuccess,
        Core.NoticeType.Warning => Colors.SecondaryNoticeWarning,
        Core.NoticeType.Info => Colors.SecondaryNoticeInfo,
        _ => Colors.Primary
    };
}

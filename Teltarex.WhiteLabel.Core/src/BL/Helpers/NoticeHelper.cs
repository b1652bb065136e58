/*
 * Describes a notice shown in a list: its type, title, optional subtitle and font size. The
 * background, border, text colours and icon are looked up from the type. Each of the four styling
 * getters switches on NoticeType over the same four cases, so a new notice type needs a case in
 * every getter, or that getter returns null. The type starts as Info, but the only constructor
 * always overwrites it.
 */
using Teltarex.WhiteLabel.Core.BL.Contracts;
using Teltarex.WhiteLabel.Core.UI;
using Zaldenia.Core.BL.Contracts;
using Zaldenia.Core.UI;

namespace Teltarex.WhiteLabel.Core.BL.Helpers
{
    public class NoticeHelper : IListItem, INotice
    {

        public NoticeType NoticeType { get; set; } = NoticeType.Info;
        public string Title { get; set; }
        public string SubTitle { get; set; }
        /// <summary>
        /// Starts at the ParagraphL constant; it is not set by the constructor and can be changed
        /// afterwards.
        /// </summary>
        public int FontSize { get; set; } = Constants.ParagraphL;

        /// <summary>
        /// When subTitle is left out, SubTitle stays null.
        /// </summary>
        public NoticeHelper(NoticeType type, string title, string subTitle = null)
        {
            NoticeType = type;
            Title = title;
            SubTitle = subTitle;
        }

        public ZaldeniaColor BackgroundColor
        {
            get
            {
                // For example, Error gives NoticeErrorBackground and Warning gives
                // NoticeWarningBackground.
                switch (NoticeType)
                {
                    case NoticeType.Info:
                        return Colors.NoticeInfoBackground;
                    case NoticeType.Error:
                        return Colors.NoticeErrorBackground;
                    case NoticeType.Success:
                        return Colors.NoticeSuccessBackground;
                    case NoticeType.Warning:
                        return Colors.NoticeWarningBackground;
                }

                // Reached for any value outside the four cases, for example an undefined value
                // cast to NoticeType.
                return null;
            }
        }

        public ZaldeniaColor BorderColor
        {
            get
            {
                switch (NoticeType)
                {
                    case NoticeType.Info:
                        return Colors.NoticeInfoBorder;
                    case NoticeType.Error:
                        return Colors.NoticeErrorBorder;
                    case NoticeType.Success:
                        return Colors.NoticeSuccessBorder;
                    case NoticeType.Warning:
                        return Colors.NoticeWarningBorder;
                }

                // Null here, as in the other getters, for a type that has no case.
                return null;
            }
        }

        public ZaldeniaColor TextColor
        {
            get
            {
                switch (NoticeType)
                {
                    case NoticeType.Info:
                        return Colors.NoticeInfoText;
                    case NoticeType.Error:
                        return Colors.NoticeErrorText;
                    case NoticeType.Success:
                        return Colors.NoticeSuccessText;
                    case NoticeType.Warning:
                        return Colors.NoticeWarningText;
                }

                return null;
            }
        }

        public ZaldeniaImage Icon
        {
            get
            {
                // The icon follows the same type mapping as the colours, so Success gives
                // IconNoticeSuccess.
                switch (NoticeType)
                {
                    case NoticeType.Info:
                        return Images.IconNoticeInfo;
                    case NoticeType.Error:
                        return Images.IconNoticeError;
                    case NoticeType.Success:
                        return Images.IconNoticeSuccess;
                    case NoticeType.Warning:
                        return Images.IconNoticeWarning;
                }

                return null;
            }
        }

        /// <inheritdoc/>
        public string Id => string.Empty;
    }
}

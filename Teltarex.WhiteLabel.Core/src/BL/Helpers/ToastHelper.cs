/*
 * Describes a toast: its title, optional subtitle, type, font size, close command and close
 * behaviour. Its colours and icons are looked up from the type. Each styling getter switches over
 * the same four notice types and returns null for any other value. IconClose adds a close icon for
 * each type. EnableClose is fixed once the toast is constructed, while EnableAutoClose and
 * AutoCloseTimeout can be changed afterwards.
 */
using Teltarex.WhiteLabel.Core.BL.Contracts;
using Teltarex.WhiteLabel.Core.UI;
using Zaldenia.Core.UI;
using Zaldenia.Core.Commands;

namespace Teltarex.WhiteLabel.Core.BL.Helpers
{
    public class ToastHelper : INotice
    {

        public NoticeType NoticeType { get; set; } = NoticeType.Info;
        public string Title { get; set; }
        public string SubTitle { get; set; }
        public int FontSize { get; set; } = Constants.ParagraphL;
        /// <summary>
        /// This is a public field, not a property. It starts at 3000 and neither constructor sets
        /// it.
        /// </summary>
        public int AutoCloseTimeout = 3000;
        public ZaldeniaCommand CloseCommand { get; set; }

        /// <summary>
        /// The private setter means only the constructor decides whether the toast can be closed.
        /// </summary>
        public bool EnableClose { get; private set; }
        public bool EnableAutoClose { get; set; }

        /// <summary>
        /// By default, closing is enabled and auto-close is off.
        /// </summary>
        public ToastHelper(string title, NoticeType type, bool enableClose = true, bool autoClose = false)
        {
            NoticeType = type;
            Title = title;
            EnableClose = enableClose;
            EnableAutoClose = autoClose;
        }

        /// <summary>
        /// For example, ToastHelper("Saved", "Your file", NoticeType.Success) gives EnableClose
        /// true, EnableAutoClose false and SubTitle "Your file".
        /// </summary>
        public ToastHelper(string title, string subTitle, NoticeType type, bool enableClose = true, bool autoClose = false) : this(title, type, enableClose, autoClose)
        {
            SubTitle = subTitle;
        }

        public ZaldeniaColor BackgroundColor
        {
            get
            {
                // For example, Info gives NoticeInfoBackground and Error gives
                // NoticeErrorBackground.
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

                // Null is returned for any type without a case.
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
                // The icon mapping matches the colours: Success gives IconNoticeSuccess.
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

        public ZaldeniaImage IconClose
        {
            get
            {
                // For example, Warning gives IconNoticeWarningClose; any type without a case gives
                // null.
                switch (NoticeType)
                {
                    case NoticeType.Info:
                        return Images.IconNoticeInfoClose;
                    case NoticeType.Error:
                        return Images.IconNoticeErrorClose;
                    case NoticeType.Success:
                        return Images.IconNoticeSuccessClose;
                    case NoticeType.Warning:
                        return Images.IconNoticeWarningClose;
                }

                return null;
            }
        }
    }
}

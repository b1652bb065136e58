using Teltarex.WhiteLabel.Core.Contracts;
using Teltarex.WhiteLabel.Core.UI;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Core.Commands;

namespace Teltarex.WhiteLabel.Android.SelfArrange.Screens.InputRequests
{
    public partial class DateInputRequestFragment
    {
        /// <summary>
        /// Bound to C_Send: kept for the send button, its icon shown on the button.
        /// </summary>
        public new ZaldeniaCommand SendCommand
        {
            get => _sendCommand;
            set
            {
                _sendCommand = value;
                base.SendCommand = value;
                if ((value as IIconCommand)?.Icon is { } icon)
                    _sendIcon?.SetImageDrawable(icon.ToDrawable());
            }
        }

        /// <summary>
        /// Bound to C_OpenDatePicker: kept for the calendar button, its icon (or the date picker icon)
        /// shown on the button.
        /// </summary>
        public ZaldeniaCommand CalendarCommand
        {
            get => _calendarCommand;
            set
            {
                _calendarCommand = value;
                var icon = (value as IIconCommand)?.Icon ?? SelfArrangeImages.DatePicker;
                _calendarIcon?.SetImageDrawable(icon?.ToDrawable());
            }
        }
    }
}

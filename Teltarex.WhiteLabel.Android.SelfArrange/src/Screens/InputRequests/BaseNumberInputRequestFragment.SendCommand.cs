using Teltarex.WhiteLabel.Core.Contracts;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Core.Commands;

namespace Teltarex.WhiteLabel.Android.SelfArrange.Screens.InputRequests
{
    public abstract partial class BaseNumberInputRequestFragment<T>
    {
        /// <summary>
        /// Bound to the view model's send command: kept for the send button's click, its icon shown
        /// on the button.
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
    }
}

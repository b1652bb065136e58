using Teltarex.WhiteLabel.Core.Contracts;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Core.Commands;

namespace Teltarex.WhiteLabel.Android.SelfArrange.UI.Elements
{
    public partial class AppChatFooter
    {
        /// <summary>
        /// The command the send button runs with the typed text (bound from the chat's send
        /// command); its icon, when it has one, is shown on the button.
        /// </summary>
        public ZaldeniaCommand SendCommand
        {
            get => _sendCommand;
            set
            {
                _sendCommand = value;
                if ((value as IIconCommand)?.Icon is { } icon)
                    _sendIcon.SetImageDrawable(icon.ToDrawable());
            }
        }
    }
}

using Teltarex.WhiteLabel.Android.Base.Contracts;

namespace Teltarex.WhiteLabel.Android.Base.UI.Elements
{
    /// <summary>
    /// The button's style as properties: setting either one restyles the button with the other kept.
    /// </summary>
    public partial class AppButton2
    {
        private ColorScheme _scheme = ColorScheme.Primary;

        public ButtonType ButtonType
        {
            get => _type;
            set => SetPublicButtonType(value, _scheme, _enabledLoader);
        }

        public ColorScheme Scheme
        {
            get => _scheme;
            set
            {
                _scheme = value;
                SetPublicButtonType(_type, value, _enabledLoader);
            }
        }
    }
}

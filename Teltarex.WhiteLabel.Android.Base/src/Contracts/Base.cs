using System;

namespace Teltarex.WhiteLabel.Android.Base.Contracts
{
    public enum ColorScheme
    {
        Primary,
        Secondary,
        // Name from another version of the code: the accent colour is the secondary one.
        Accent = Secondary
    }

    public enum ButtonType
    {
        Default,
        Border,
        Text,
        // Names from another version of the code: a secondary button is outlined, a ghost button is text only.
        Secondary = Border,
        Ghost = Text
    }

    public enum ButtonSizeType
    {
        Default,
        Wrap,
        // Name from another version of the code: a small button is as wide as its text.
        Small = Wrap
    }

    /// <summary>
    /// Raised with true when work starts and false when it ends.
    /// </summary>
    public interface ILoading
    {
        event EventHandler<bool> Loading;
    }
}

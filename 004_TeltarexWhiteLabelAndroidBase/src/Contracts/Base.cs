using System;

namespace Teltarex.WhiteLabel.Android.Base.Contracts
{
    public enum ColorScheme
    {
        Primary,
        Secondary
    }

    public enum ButtonType
    {
        Default,
        Border,
        Text
    }

    public enum ButtonSizeType
    {
        Default,
        Wrap
    }

    /// <summary>
    /// Raised with true when work starts and false when it ends.
    /// </summary>
    public interface ILoading
    {
        event EventHandler<bool> Loading;
    }
}

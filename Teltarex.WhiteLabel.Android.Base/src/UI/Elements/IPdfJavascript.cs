/*
 * Declares one callback, TotalPages, which receives a page total as an integer.
 */
using Android.Webkit;
using Java.Interop;

namespace Teltarex.WhiteLabel.Android.Base.UI.Elements
{
    public interface IPdfJavascript
    {
        void TotalPages(int total);
    }
}

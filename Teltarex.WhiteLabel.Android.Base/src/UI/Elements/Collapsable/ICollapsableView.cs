/*
 * Lets views expose a read-write Collapsed state and a write-only Collapsable switch.
 */
using Android.Views;

namespace Teltarex.WhiteLabel.Android.Base.UI.Elements.Collapsable
{
    public interface ICollapsableView
    {
        bool Collapsed { get; set; }
        bool Collapsable { set; }
    }
}

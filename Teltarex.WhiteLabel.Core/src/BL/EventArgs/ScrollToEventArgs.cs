/*
 * Event data asking for a scroll to Index, with or without animation.
 */
using System;

namespace Teltarex.WhiteLabel.Core.BL.EventArgs
{
    public class ScrollToEventArgs : System.EventArgs
    {
        public int Index { get; set; }

        public bool Animate { get; set; }
    }
}

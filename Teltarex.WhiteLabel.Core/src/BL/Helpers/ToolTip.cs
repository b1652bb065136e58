/*
 * Holds a tooltip's text and the integer X and Y view position it relates to.
 */
using MvvmCross.ViewModels;

namespace Teltarex.WhiteLabel.Core.BL.Helpers
{
    public class ToolTip
    {
        public string Text { get; set; }
        public int ViewX { get; set; }
        public int ViewY { get; set; }
    }
}

/*
 * Scrolling choices: none, to the bottom, or to the top.
 */
namespace Teltarex.WhiteLabel.Core.Common;

public enum ScrollBehavior
{
    None,
    ScrollToBottom,
    ScrollToTop
}

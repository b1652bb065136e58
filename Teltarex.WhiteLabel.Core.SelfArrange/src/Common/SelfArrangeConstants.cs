/*
 * Shared self-arrange constants: the default button text length is 30.
 */
namespace Teltarex.WhiteLabel.Core.Common;

public static class SelfArrangeConstants
{
    public const int DefaultButtonTextLength = 30;
}

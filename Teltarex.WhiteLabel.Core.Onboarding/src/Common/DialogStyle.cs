/*
 * Lists three dialog layouts, with explicit values from zero to two.
 */
#nullable enable
namespace Teltarex.WhiteLabel.Core.Common
{
    public enum DialogStyle
    {
        Default = 0,
        PrimaryButton = 1,
        TwoButtons = 2
    }
}

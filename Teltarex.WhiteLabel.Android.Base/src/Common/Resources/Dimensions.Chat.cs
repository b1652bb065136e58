using Zaldenia.Android.UI;

namespace Teltarex.WhiteLabel.Android.Base.Common.Resources;

public static partial class Dimensions
{
    /// <summary>
    /// The round chat button and its icon.
    /// </summary>
    public static int ChatButtonSize = 56.DpToPx();
    public static int ChatButtonIconSize = 28.DpToPx();
    /// <summary>
    /// Room kept below the last list item while a chat button floats over the list.
    /// </summary>
    public static int ChatButtonOffset = ChatButtonSize + 2 * Padding;
    /// <summary>
    /// The error screen's image header is lower than the default one, leaving more room for the text.
    /// </summary>
    public static int ErrorImageHeaderHeight = 200.DpToPx();
}

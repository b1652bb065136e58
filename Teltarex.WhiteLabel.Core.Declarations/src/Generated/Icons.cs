using Zaldenia.Core.UI;

namespace Teltarex.WhiteLabel.Core.Generated;

/// <summary>
/// The icons the declaration screens name, each loaded by its platform image name.
/// </summary>
public static class Icons
{
    public static ZaldeniaImage Forward = ZaldeniaImage.FromName("IconForward");
}

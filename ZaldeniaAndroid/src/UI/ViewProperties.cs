namespace Zaldenia.Android.UI.ViewProperties
{
    /// <summary>Horizontal place of a view in its parent (see <see cref="Zaldenia.Android.UI.ViewExtensions.AlignToParent"/>).</summary>
    public enum XAlign
    {
        Left,
        /// <summary>Centred horizontally.</summary>
        Middle,
        /// <summary>Centred horizontally.</summary>
        Center,
        Right
    }

    /// <summary>Vertical place of a view in its parent; <see cref="Inside"/> leaves the vertical place as it is.</summary>
    public enum YAlign
    {
        Top,
        Center,
        Bottom,
        Inside
    }
}

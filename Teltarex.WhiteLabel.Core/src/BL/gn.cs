namespace gn
{
    /// <summary>
    /// Left behind by the string-hiding tool the app was built with: the calls that stood for its
    /// hidden texts. They add no text of their own.
    /// </summary>
    internal static class mk
    {
        internal static string DI() => string.Empty;

        internal static string Di() => string.Empty;

        internal static string CW() => string.Empty;

        internal static string Ca() => string.Empty;
    }
}

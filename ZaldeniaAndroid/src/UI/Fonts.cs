using Android.App;
using Android.Graphics;

namespace Zaldenia.Android.UI.Fonts
{
    /// <summary>Typefaces from the app's assets, created once per file name.</summary>
    public static class AssetFonts
    {
        private static readonly Dictionary<string, Typeface> Cache = new();

        public static Typeface FromAsset(string fileName)
        {
            lock (Cache)
            {
                if (!Cache.TryGetValue(fileName, out var typeface))
                    Cache[fileName] = typeface = Typeface.CreateFromAsset(Application.Context.Assets, fileName);
                return typeface;
            }
        }
    }
}

namespace Zaldenia.Android.UI
{
    /// <summary>Debug helpers for code-built screens.</summary>
    public static class DebugExtensions
    {
        /// <summary>The view and its children as an indented tree, one view per line.</summary>
        public static string Dump(this global::Android.Views.View view) => global::Android.Views.ViewTreePrinter.Print(view);
    }
}

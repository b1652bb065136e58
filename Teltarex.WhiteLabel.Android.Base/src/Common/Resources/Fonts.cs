/*
 * Loads three typefaces from the app's assets the first time each property is read and caches them
 * in static fields, so later reads reuse the stored Typeface instead of reloading the font file.
 */
using Android.App;
using Android.Graphics;

namespace Teltarex.WhiteLabel.Android.Base.Common.Resources
{
    public static class Fonts
    {
        private static Typeface? _regular;
        /// <summary>
        /// Application.Context must be available before the first read, because the asset manager
        /// comes from it.
        /// </summary>
        public static Typeface Regular => 
            _regular ??= Typeface.CreateFromAsset(Application.Context.Assets, "TextRegular.ttf");

        private static Typeface? _bold;
        public static Typeface Bold => 
            _bold ??= Typeface.CreateFromAsset(Application.Context.Assets, "TextBold.ttf");

        private static Typeface? _title;
        public static Typeface Title =>
            _title ??= Typeface.CreateFromAsset(Application.Context.Assets, "Title.ttf");
    }
}

using Android.App;
using Android.Util;
using Zaldenia.Android.UI;

namespace Zaldenia.Android.Utils
{
    /// <summary>Sizes of the device screen, in pixels.</summary>
    public static class ScreenUtils
    {
        private static DisplayMetrics Metrics =>
            Application.Context?.Resources?.DisplayMetrics ?? global::Android.Content.Res.Resources.System.DisplayMetrics;

        public static int GetScreenWidth() => Metrics.WidthPixels;

        public static int GetScreenHeight() => Metrics.HeightPixels;

        /// <summary>The system's status bar height (its "status_bar_height" dimension), else the usual 24 dp.</summary>
        public static int GetStatusBarHeight()
        {
            var resources = Application.Context?.Resources;
            if (resources != null)
            {
                var id = resources.GetIdentifier("status_bar_height", "dimen", "android");
                if (id > 0)
                {
                    try
                    {
                        return resources.GetDimensionPixelSize(id);
                    }
                    catch (global::Android.Content.Res.Resources.NotFoundException)
                    {
                    }
                }
            }
            return 24.DpToPx();
        }
    }

    /// <summary>Text helpers in the static-call form (the extension forms are on <see cref="ViewExtensions"/>).</summary>
    public static class TextUtils
    {
        public static void SetSize(global::Android.Widget.TextView view, float size) => ViewExtensions.SetSize(view, size);

        public static void SetFont(global::Android.Widget.TextView view, global::Android.Graphics.Typeface font) => ViewExtensions.SetFont(view, font);
    }

    public static class ColorUtils
    {
        /// <summary>The colour with <paramref name="percentage"/> (0-100) as its opacity.</summary>
        public static global::Android.Graphics.Color SetTransparency(this global::Android.Graphics.Color color, int percentage)
        {
            var alpha = (int)Math.Round(Math.Clamp(percentage, 0, 100) * 255 / 100.0);
            return new global::Android.Graphics.Color(color.R, color.G, color.B, (byte)alpha);
        }
    }
}

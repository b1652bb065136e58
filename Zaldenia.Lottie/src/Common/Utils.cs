/*
 * Computes the X and Y factors that scale a source size onto a destination size for a given
 * Stretch mode, falling back to 1 where division gives unusable values.
 */
using System;
using SkiaSharp;

namespace Zaldenia.Lottie.Common
{
    internal static class Utils
    {
        internal static (double scaleX, double scaleY) BuildScale(Stretch stretch, SKSize destinationSize, SKSize sourceSize)
        {
            if (stretch == Stretch.None)
            {
                return (1.0, 1.0);
            }

            var (scaleX, scaleY) = (destinationSize.Width / sourceSize.Width, destinationSize.Height / sourceSize.Height);

            // A zero source dimension divides to infinity, so that axis borrows the other's
            // factor, e.g. source 0x50 into 100x100 gives 2 for both.
            if (float.IsInfinity(scaleX))
            {
                if (float.IsInfinity(scaleY))
                {
                    return (1.0, 1.0);
                }

                scaleX = scaleY;
            }
            else if (float.IsInfinity(scaleY))
            {
                scaleY = scaleX;
            }

            switch (stretch)
            {
                case Stretch.Uniform:
                    // Uniform keeps the smaller factor, so factors 2 and 3 become 2 on both axes.
                    var minscale = MathF.Min(scaleX, scaleY);
                    (scaleX, scaleY) = (minscale, minscale);
                    break;
                case Stretch.UniformToFill:
                    var maxscale = MathF.Max(scaleX, scaleY);
                    (scaleX, scaleY) = (maxscale, maxscale);
                    break;
            }

            // A NaN, as from 0/0, becomes 1.
            double V = float.IsNaN(scaleX) ? 1.0 : scaleX;
            double Y = float.IsNaN(scaleY) ? 1.0 : scaleY;

            return (V, Y);
        }
    }
}

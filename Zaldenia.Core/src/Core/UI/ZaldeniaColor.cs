using System.Globalization;

namespace Zaldenia.Core.UI
{
    /// <summary>
    /// A platform independent colour (ARGB); the platform turns it into its own colour type.
    /// </summary>
    public class ZaldeniaColor
    {
        public byte A { get; }
        public byte R { get; }
        public byte G { get; }
        public byte B { get; }

        public ZaldeniaColor(byte r, byte g, byte b, byte a = 255)
        {
            R = r;
            G = g;
            B = b;
            A = a;
        }

        /// <summary>Opacity from 0 to 1.</summary>
        public double Alpha => A / 255d;

        /// <summary>"#RRGGBB" for an opaque colour, else "#AARRGGBB".</summary>
        public string Hex => A == 255 ? $"#{R:X2}{G:X2}{B:X2}" : $"#{A:X2}{R:X2}{G:X2}{B:X2}";

        /// <summary>
        /// Reads "#RGB", "#ARGB", "#RRGGBB" or "#AARRGGBB" (the "#" may be left out); anything
        /// else gives black.
        /// </summary>
        public static ZaldeniaColor FromHex(string hex)
        {
            var value = (hex ?? string.Empty).Trim().TrimStart('#');
            if (value.Length is 3 or 4)
                value = string.Concat(value.Select(c => new string(c, 2)));
            if (value.Length == 6)
                value = "FF" + value;
            if (value.Length != 8 || !uint.TryParse(value, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out var argb))
                return new ZaldeniaColor(0, 0, 0);

            return new ZaldeniaColor((byte)(argb >> 16), (byte)(argb >> 8), (byte)argb, (byte)(argb >> 24));
        }

        /// <summary>The same colour with another opacity (0 to 1).</summary>
        public ZaldeniaColor WithAlpha(double alpha) => new(R, G, B, (byte)Math.Round(Math.Clamp(alpha, 0, 1) * 255));

        public override bool Equals(object obj) => obj is ZaldeniaColor other && other.A == A && other.R == R && other.G == G && other.B == B;

        public override int GetHashCode() => HashCode.Combine(A, R, G, B);

        public override string ToString() => Hex;
    }

    /// <summary>
    /// An image by its resource name; the platform looks the name up in its own resources.
    /// </summary>
    public class ZaldeniaImage
    {
        public string Name { get; }

        public ZaldeniaImage(string name)
        {
            Name = name;
        }

        public static ZaldeniaImage FromName(string name) => new(name);

        public override bool Equals(object obj) => obj is ZaldeniaImage other && other.Name == Name;

        public override int GetHashCode() => Name?.GetHashCode() ?? 0;

        public override string ToString() => Name;
    }
}

/*
 * Holds PDF viewing options: a maximum zoom of 4 unless one is given, and a specific page and
 * rotation that are both 0 unless given. The longer constructors chain to the shorter ones.
 */
namespace Teltarex.WhiteLabel.Core.BL.Helpers
{
    public class PdfOptions
    {
        public int MaxZoom { get; set; } = 4;
        public int SpecificPage { get; set; }
        public int Rotation { get; set; }

        public PdfOptions()
        {
        }

        public PdfOptions(int maxZoom, int specificPage) : this()
        {
            MaxZoom = maxZoom;
            SpecificPage = specificPage;
        }

        public PdfOptions(int maxZoom, int specificPage, int rotation) : this(maxZoom, specificPage)
        {
            Rotation = rotation;
        }
    }
}

/*
 * A plain holder of three font name strings, each null until assigned.
 */
namespace Teltarex.WhiteLabel.Core.UI
{
    public class Fonts
    {
        public string TextBold { get; set; }
        public string TextRegular { get; set; }
        public string Title { get; set; }

        public Fonts()
        {
        }
    }
}

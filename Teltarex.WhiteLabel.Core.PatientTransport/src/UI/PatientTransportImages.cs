/*
 * Holds the named image shown as the patient transport introduction.
 */
using Zaldenia.Core.UI;

namespace Teltarex.WhiteLabel.Core.UI
{
    public static class PatientTransportImages
    {
        public static ZaldeniaImage Intro = ZaldeniaImage.FromName("PatientTransportIntro");
    }
}

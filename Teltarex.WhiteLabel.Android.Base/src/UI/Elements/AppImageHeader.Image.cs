using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Core.UI;

namespace Teltarex.WhiteLabel.Android.Base.UI.Elements
{
    public partial class AppImageHeader
    {
        /// <summary>
        /// The header image as the view models name it, shown full size; null clears it.
        /// </summary>
        public ZaldeniaImage Image
        {
            set => SetHeaderImage(value?.ToDrawable(), Size.Full);
        }
    }
}

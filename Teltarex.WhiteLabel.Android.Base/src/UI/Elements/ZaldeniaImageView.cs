using Android.Content;
using Android.Widget;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Core.UI;

namespace Teltarex.WhiteLabel.Android.Base.UI.Elements
{
    /// <summary>
    /// ImageView that takes a ZaldeniaImage; null values leave the current drawable unchanged.
    /// </summary>
    public class ZaldeniaImageView : ImageView
    {
        public ZaldeniaImageView(Context context) : base(context)
        {
        }

        public ZaldeniaImage Image
        {
            set
            {
                if (value != null)
                {
                    SetImageDrawable(value.ToDrawable());
                }
            }
        }
    }
}

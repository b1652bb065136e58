using Android.Content;
using Android.Widget;
using Teltarex.WhiteLabel.Core.UI;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Core.UI;

namespace Teltarex.WhiteLabel.Android.Base.UI.Elements
{
    /// <summary>
    /// A text whose colour is bound as the view models name colours (an error text in the error
    /// colour, for instance); no colour keeps the text colour.
    /// </summary>
    public class ColorTextView : TextView
    {
        private ZaldeniaColor _color;

        public ColorTextView(Context context) : base(context)
        {
            SetTextColor(Colors.Text.ToColor());
        }

        public ZaldeniaColor ZaldeniaColor
        {
            get => _color;
            set
            {
                _color = value;
                SetTextColor((value ?? Colors.Text).ToColor());
            }
        }
    }
}

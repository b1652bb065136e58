/*
 * Styles a file thumbnail for a core FileType value, building on BaseFileView's overlay, icon,
 * loader and count views. The constructor turns on center cropping and turns off scrolling. The
 * write-only FileType property records the type in Type, then recolors the overlay and hides or
 * shows the child views for that type. A binding layer such as FileHelperItem sets the property;
 * there is no getter to read it back.
 */
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Zaldenia.Android.UI;
using Zaldenia.Android.Utils;
using Zaldenia.Android.Base.Mvx.Extensions;
using Teltarex.WhiteLabel.Android.Base.UI;
using Teltarex.WhiteLabel.Core;
using Teltarex.WhiteLabel.Core.UI;
using UIExtensions = Zaldenia.Android.Base.Mvx.Extensions.UIExtensions;

namespace Teltarex.WhiteLabel.Android.Declarations.UI
{
    public class FileHelperView : BaseFileView
    {
        public FileHelperView(Context context)
            : base(context)
        {
            CenterCrop = true;
            DisableScroll = true;
        }

        public FileType FileType
        {
            set
            {
                // Type is set before the switch, so a value that matches none of the three cases
                // is still recorded but leaves the previous styling in place.
                this.Type = value;
                switch (value)
                {
                    case FileType.Base64Image:
                        _overlay.SetColor((int)Color.Transparent);
                        _overlay.SetStroke(2.DpToPx(), Color.Transparent);
                        _icon.Visibility = ViewStates.Gone;
                        _loader.Visibility = ViewStates.Invisible;
                        _count.Visibility = ViewStates.Gone;
                        break;
                    case FileType.Base64Pdf:
                        _overlay.SetColor((int)Color.Transparent);
                        _overlay.SetStroke(2.DpToPx(), Color.Transparent);
                        _icon.Visibility = ViewStates.Gone;
                        _count.Visibility = ViewStates.Gone;
                        break;
                    case FileType.Invalid:
                        _overlay.SetColor((int)Colors.Black.ToColor().SetTransparency(15));
                        _overlay.SetStroke(2.DpToPx(), Colors.Black.ToColor().SetTransparency(5));
                        _icon.Visibility = ViewStates.Gone;
                        _count.Visibility = ViewStates.Gone;
                        break;
                }

            }

        }
    }
}

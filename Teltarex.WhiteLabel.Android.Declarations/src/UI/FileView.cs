/*
 * Renders one declaration file tile from a DeclarationFileHelperType, which covers real files as
 * well as summary, add and empty tiles. Setting FileType first maps the value to the core FileType
 * stored in Type. It then recolors the overlay and toggles the icon, loader, count and pages views
 * for that kind of tile. Pages sets the text of the pages label, which only the Plus style shows.
 * Both properties are write-only and are fed by data binding in DeclarationFileItem.
 */
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Zaldenia.Android.UI;
using Zaldenia.Android.Base.Mvx.Extensions;
using UIExtensions = Zaldenia.Android.Base.Mvx.Extensions.UIExtensions;
using Zaldenia.Android.Utils;
using Teltarex.WhiteLabel.Android.Base.UI;
using Teltarex.WhiteLabel.Core;
using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Core.UI;
using CoreFileType = Teltarex.WhiteLabel.Core.FileType;

namespace Teltarex.WhiteLabel.Android.Declarations.UI
{
    public class FileView : BaseFileView
    {
        public FileView(Context context)
            : base(context)
        {
            CenterCrop = true;
            DisableScroll = true;
        }

        /// <summary>
        /// Only Image and Pdf map to real file types. Summary, Plus, PlusPage, None and any other
        /// value map to Invalid; for example, Plus gives CoreFileType.Invalid.
        /// </summary>
        private CoreFileType ConvertToFileType(DeclarationFileHelperType value)
        {
            switch (value)
            {
                case DeclarationFileHelperType.Image: return CoreFileType.Base64Image;
                case DeclarationFileHelperType.Pdf: return CoreFileType.Base64Pdf;
                default: return CoreFileType.Invalid;
            }
        }

        public DeclarationFileHelperType FileType
        {
            set
            {
                // The mapping runs before the styling switch, so Type reflects the new value even
                // when no style case matches.
                this.Type = ConvertToFileType(value);
                switch (value)
                {
                    // Summary is the only case that shows the count label, on an overlay filled
                    // solid with the dark primary color.
                    case DeclarationFileHelperType.Summary:
                        _overlay.SetColor((int)Colors.PrimaryDark.ToColor());
                        _overlay.SetStroke(Core.UI.Constants.ViewStrokeSize.DpToPx(), Colors.PrimaryDark.ToColor());
                        _icon.Visibility = ViewStates.Gone;
                        _count.Visibility = ViewStates.Visible;
                        _pages.Visibility = ViewStates.Gone;
                        break;
                    case DeclarationFileHelperType.Image:
                        _overlay.SetColor((int)Color.Transparent);
                        _overlay.SetStroke(Core.UI.Constants.ViewStrokeSize.DpToPx(), Color.Transparent);
                        _icon.Visibility = ViewStates.Gone;
                        // Only the Image case touches the loader; every other case leaves its
                        // visibility as it was.
                        _loader.Visibility = ViewStates.Invisible;
                        _count.Visibility = ViewStates.Gone;
                        _pages.Visibility = ViewStates.Gone;
                        break;
                    case DeclarationFileHelperType.Pdf:
                        _overlay.SetColor((int)Color.Transparent);
                        _overlay.SetStroke(Core.UI.Constants.ViewStrokeSize.DpToPx(), Color.Transparent);
                        _icon.Visibility = ViewStates.Gone;
                        _count.Visibility = ViewStates.Gone;
                        _pages.Visibility = ViewStates.Gone;
                        break;
                    // Plus and PlusPage both show the add icon with a primary-colored border. They
                    // differ in fill (background color versus white) and in whether the pages
                    // label is visible.
                    case DeclarationFileHelperType.Plus:
                        _overlay.SetColor((int)Colors.Background.ToColor());
                        _overlay.SetStroke(Core.UI.Constants.ViewStrokeSize.DpToPx(), Colors.Primary.ToColor());
                        _icon.SetImageDrawable(Images.IconAdd.ToDrawable());
                        _icon.Visibility = ViewStates.Visible;
                        _count.Visibility = ViewStates.Gone;
                        _pages.Visibility = ViewStates.Visible;
                        break;
                    case DeclarationFileHelperType.PlusPage:
                        _overlay.SetColor((int)Colors.White.ToColor());
                        _overlay.SetStroke(Core.UI.Constants.ViewStrokeSize.DpToPx(), Colors.Primary.ToColor());
                        _icon.SetImageDrawable(Images.IconAdd.ToDrawable());
                        _icon.Visibility = ViewStates.Visible;
                        _count.Visibility = ViewStates.Gone;
                        _pages.Visibility = ViewStates.Gone;
                        break;
                    // None draws a translucent black fill and border, with the icon, count and
                    // pages all hidden.
                    case DeclarationFileHelperType.None:
                        _overlay.SetColor((int)Colors.Black.ToColor().SetTransparency(15));
                        _overlay.SetStroke(Core.UI.Constants.ViewStrokeSize.DpToPx(), Colors.Black.ToColor().SetTransparency(5));
                        _icon.Visibility = ViewStates.Gone;
                        _count.Visibility = ViewStates.Gone;
                        _pages.Visibility = ViewStates.Gone;
                        break;
                }

            }

        }

        public string Pages
        {
            set
            {
                // This only sets the label text. Whether the text is seen depends on the last
                // FileType value, since only Plus makes _pages visible.
                _pages.Text = value;
            }

        }
    }
}

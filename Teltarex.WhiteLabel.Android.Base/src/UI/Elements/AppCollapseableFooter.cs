/*
 * Builds a fixed-height footer entirely in code: an outer vertical layout holds one horizontal
 * row, and that row holds the icon badge followed by the title. All child views are created once
 * in Init from the constructor. After that, the only thing a caller can change is the title text,
 * through the write-only Title property.
 */
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Core.UI;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.UI;
using Zaldenia.Android.Utils;
using Fonts = Teltarex.WhiteLabel.Android.Base.Common.Resources.Fonts;

namespace Teltarex.WhiteLabel.Android.Base.UI.Elements
{
    /// <summary>
    /// Footer bar 64 dp high, with a circular white badge holding an arrow and a single-line title
    /// that is cut off with an ellipsis.
    /// </summary>
    public class AppCollapseableFooter : LinearLayout
    {
        Context _context;
        ImageView _icon;
        TextView _title;

        public AppCollapseableFooter(Context context) : base(context)
        {
            Init(context);
        }

        void Init(Context context)
        {
            _context = context;
            // The outer height is fixed at 64 dp, and the inner row gets the same minimum height,
            // so the row fills the whole footer.
            LayoutParameters = new LayoutParams(LayoutParams.MatchParent, ViewExtensions.DpToPx(64));
            Orientation = Orientation.Vertical;

            var mainLayout = ViewBuilder.CreateView<LinearLayout>(_context, ViewBuilder.Match, ViewBuilder.Match);
            mainLayout.SetMinimumHeight(ViewExtensions.DpToPx(64));
            // Centring vertically keeps the badge and the title on one centre line inside the 64
            // dp row.
            mainLayout.SetGravity(GravityFlags.CenterVertical);
            mainLayout.Orientation = Orientation.Horizontal;
            mainLayout.SetPadding(Dimensions.Padding / 2, 0);

            // The 24 dp oval badge holds the arrow icon in its centre.
            var iconLayout = ViewBuilder.CreateView<LinearLayout>(_context, ViewExtensions.DpToPx(24), ViewExtensions.DpToPx(24));
            iconLayout.SetGravity(GravityFlags.Center);
            iconLayout.SetMarginRight(Dimensions.Padding / 2);

            var iconLayoutBackground = new GradientDrawable();
            iconLayoutBackground.SetColor(Colors.White.ToColor());
            iconLayoutBackground.SetShape(ShapeType.Oval);
            iconLayout.Background = iconLayoutBackground;

            // The icon is sized with the button icon dimension and centred in the 24 dp badge by
            // the badge's Center gravity.
            _icon = ViewBuilder.CreateView<ImageView>(_context, Dimensions.ButtonIconSize);
            _icon.SetImageDrawable(Images.IconArrowRight.ToDrawable());
            // The right-pointing arrow is turned by -90 degrees so that it points up.
            _icon.Rotation = -90;
            iconLayout.AddView(_icon);

            mainLayout.AddView(iconLayout);

            // Match width lets the title take the space left after the badge and its margin, so
            // long text is ellipsized instead of widening the row.
            _title = ViewBuilder.CreateView<TextView>(_context, ViewBuilder.Match, ViewBuilder.Wrap);
            _title.SetSize(Dimensions.ValueSize);
            _title.SetFont(Fonts.Regular);
            _title.SetTextColor(Colors.Text.ToColor());
            _title.SetMaxLines(1);
            _title.Ellipsize = global::Android.Text.TextUtils.TruncateAt.End;
            mainLayout.AddView(_title);

            AddView(mainLayout);
        }

        public string Title
        {
            // Writes straight to the TextView made in Init, so it is only usable after
            // construction.
            set
            {
                _title.Text = value;
            }
        }
    }
}

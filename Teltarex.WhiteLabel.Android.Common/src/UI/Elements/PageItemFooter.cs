/*
 * Builds a full-width footer for a page item: a white divider above a horizontal strip with a
 * round icon badge and a one-line title. Init creates all the views once from the constructor.
 * After that, only the Title setter changes anything, by writing the title text.
 */
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Core.UI;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.UI;
using Zaldenia.Android.Utils;

namespace Teltarex.WhiteLabel.Android.Common.UI.Elements
{
    public class PageItemFooter : LinearLayout
    {
        private Context _context;

        private ImageView _icon;
        private TextView _title;
        
        private GradientDrawable _bg;

        public PageItemFooter(Context context) : base(context)
        {
            Init(context);
        }
        private void Init(Context context)
        {
            _context = context;

            LayoutParameters = new LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewBuilder.Wrap);
            Orientation = Orientation.Vertical;

            // The divider is added before the row, so in this vertical layout it sits above it.
            var divider = ViewBuilder.CreateView<AppHorizontalDivider>(_context);

            divider.SetBackgroundColor(Colors.White.ToColor());

            AddView(divider);

            var item = ViewBuilder.CreateView<LinearLayout>(_context, ViewBuilder.Match, 64.DpToPx());
            item.SetMinimumHeight(64.DpToPx());
            item.SetGravity(GravityFlags.CenterVertical);
            item.Orientation = Orientation.Horizontal;

            item.SetPadding(Dimensions.Padding / 2, 0);

            // A 24 by 24 container whose oval background gives the arrow a circular badge, with a
            // right margin that spaces it from the title.
            var icon = ViewBuilder.CreateView<LinearLayout>(_context, 24.DpToPx(), 24.DpToPx());
            icon.SetGravity(GravityFlags.Center);
            icon.SetMarginRight(Dimensions.Padding / 2);

            _bg = new GradientDrawable();
            // GradientDrawable.SetColor takes an int, hence the cast of the converted color.
            _bg.SetColor((int)Colors.CollapseArrowBackground.ToColor());
            _bg.SetShape(ShapeType.Oval);

            icon.Background = _bg;

            _icon = ViewBuilder.CreateView<ImageView>(_context, Dimensions.ButtonIconSize);
            _icon.SetImageDrawable(Images.IconArrowRight.ToDrawable());
            _icon.SetColorFilter(Colors.Text.ToColor());
            // A quarter turn counter-clockwise, since positive View rotation is clockwise.
            _icon.Rotation = -90f;
            
            icon.AddView(_icon);
            item.AddView(icon);

            _title = ViewBuilder.CreateView<TextView>(_context, ViewBuilder.Match, ViewBuilder.Wrap);
            TextUtils.SetSize(_title, (float)Dimensions.ValueSize);
            TextUtils.SetFont(_title, Teltarex.WhiteLabel.Android.Base.Common.Resources.Fonts.Regular);
            _title.SetTextColor(Colors.Text.ToColor());
            // A title longer than the row stays on one line and ends in an ellipsis.
            _title.SetMaxLines(1);
            _title.Ellipsize = global::Android.Text.TextUtils.TruncateAt.End;

            item.AddView(_title);

            AddView(item);
        }

        /// <summary>
        /// The property is write-only, so there is no getter to read the title back.
        /// </summary>
        public string Title
        {
            set
            {
                _title.Text = value;
            }
        }
    }
}

/*
 * Renders one legend row for a chart: a rounded colour swatch, a bold title and a regular subtitle
 * laid out horizontally. The write-only properties push values straight into the child views, and
 * Color changes the swatch's fill.
 */
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using Zaldenia.Android.UI;
using Zaldenia.Android.Utils;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Core.UI;
using Zaldenia.Android.Base.Mvx.Extensions;
using Fonts = Teltarex.WhiteLabel.Android.Base.Common.Resources.Fonts;

namespace Teltarex.WhiteLabel.Android.Base.UI.Elements
{
    public class AppChartItem : LinearLayout
    {
        View _indicator;
        GradientDrawable _drawable;
        TextView _title;
        TextView _subTitle;

        public AppChartItem(Context context) : base(context)
        {
            Initialize(context);
        }

        public string Title 
        {
            set { _title.Text = value; }
        }

        public string Subtitle 
        {
            set { _subTitle.Text = value; }
        }

        /// <summary>
        /// Changes the fill of the drawable used as the swatch background, so the swatch repaints
        /// without rebuilding the row.
        /// </summary>
        public Color Color
        {
            set { _drawable.SetColor(value); }
        }

        void Initialize(Context context)
        {
            LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
            Orientation = Orientation.Horizontal;
            this.SetPadding(0, ViewExtensions.DpToPx(5));

            _drawable = new GradientDrawable();
            // The 10 dp radius is half the 20 dp size passed for the swatch, so its ends are fully
            // rounded.
            _drawable.SetCornerRadius(ViewExtensions.DpToPx(10));

            _indicator = ViewBuilder.CreateView<View>(context, ViewExtensions.DpToPx(20));
            _indicator.Background = _drawable;
            AddView(_indicator);

            // The right margins keep the swatch, title and subtitle 10 dp apart.
            _indicator.SetMarginRight(ViewExtensions.DpToPx(10));

            _title = ViewBuilder.CreateView<TextView>(context, ViewBuilder.Wrap, ViewBuilder.Wrap);
            _title.SetFont(Fonts.Bold);
            _title.SetTextColor(Colors.Text.ToColor());
            _title.SetSize(Dimensions.TextSize);
            AddView(_title);

            _title.SetMarginRight(ViewExtensions.DpToPx(10));

            _subTitle = ViewBuilder.CreateView<TextView>(context, ViewBuilder.Wrap, ViewBuilder.Wrap);
            _subTitle.SetFont(Fonts.Regular);
            _subTitle.SetTextColor(Colors.Text.ToColor());
            _subTitle.SetSize(Dimensions.TextSize);
            AddView(_subTitle);
        }
    }
}

using Android.Content;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Core.UI;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.UI;
using Fonts = Teltarex.WhiteLabel.Android.Base.Common.Resources.Fonts;

namespace Teltarex.WhiteLabel.Android.Base.UI.Elements
{
    /// <summary>
    /// The tappable head of a collapsible panel: the title on one line with a round badge holding a
    /// downward arrow (the counterpart of <see cref="AppCollapseableFooter"/>, whose arrow points up).
    /// The owner handles Click to open or close the panel.
    /// </summary>
    public class AppCollapseableHeader : LinearLayout
    {
        private readonly TextView _title;

        public AppCollapseableHeader(Context context) : base(context)
        {
            LayoutParameters = new LayoutParams(LayoutParams.MatchParent, ViewExtensions.DpToPx(64));
            Orientation = Orientation.Horizontal;
            SetGravity(GravityFlags.CenterVertical);
            SetMinimumHeight(ViewExtensions.DpToPx(64));
            this.SetPadding(Dimensions.Padding / 2, 0);
            Clickable = true;

            var iconLayout = ViewBuilder.CreateView<LinearLayout>(context, ViewExtensions.DpToPx(24), ViewExtensions.DpToPx(24));
            iconLayout.SetGravity(GravityFlags.Center);
            iconLayout.SetMarginRight(Dimensions.Padding / 2);
            var iconLayoutBackground = new GradientDrawable();
            iconLayoutBackground.SetColor(Colors.Background.ToColor());
            iconLayoutBackground.SetShape(ShapeType.Oval);
            iconLayout.Background = iconLayoutBackground;
            AddView(iconLayout);

            var icon = ViewBuilder.CreateView<ImageView>(context, Dimensions.ButtonIconSize);
            icon.SetImageDrawable(Images.IconArrowRight.ToDrawable());
            // The right-pointing arrow is turned by 90 degrees so that it points down.
            icon.Rotation = 90;
            iconLayout.AddView(icon);

            _title = ViewBuilder.CreateView<TextView>(context, 0, ViewBuilder.Wrap);
            _title.SetSize(Dimensions.ValueSize);
            _title.SetFont(Fonts.Bold);
            _title.SetTextColor(Colors.Text.ToColor());
            _title.SetMaxLines(1);
            _title.Ellipsize = global::Android.Text.TextUtils.TruncateAt.End;
            AddView(_title);
            _title.SetWeight(1);
        }

        public string Title
        {
            get => _title.Text;
            set => _title.Text = value;
        }
    }
}

/*
 * Builds a fixed-height horizontal row that shows a regular-weight label on the left and a bold
 * amount on the right, over a light primary background. The constructor calls Init once to create
 * both text views. After that, the Text and Amount properties read and write those views directly.
 * The label has zero width and a weight of 1, so it takes whatever width the amount leaves and
 * pushes the amount against the right padding.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Zaldenia.Android.UI;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Zaldenia.Android.Utils;
using Zaldenia.Android.UI.ViewProperties;
using Zaldenia.Android.Base.Mvx.Extensions;
using Teltarex.WhiteLabel.Core.UI;

namespace Teltarex.WhiteLabel.Android.Insurance.UI.Elements
{
    public class AppPremiumMonth : LinearLayout
    {
        private TextView _text;
        private TextView _amount;

        public AppPremiumMonth(Context context) : base(context)
        {
            Init(context);
        }

        private void Init(Context context)
        {
            // The row is fixed at 64dp. The minimum height repeats that value, so a parent that
            // replaces these layout parameters still keeps the row at least that tall.
            LayoutParameters = new LayoutParams(ViewBuilder.Match, 64.DpToPx());
            SetMinimumHeight(64.DpToPx());
            Orientation = Orientation.Horizontal;
            this.SetPadding(32.DpToPx(), 0);
            this.SetGravity(GravityFlags.CenterVertical);
            this.SetBackgroundColor(Colors.PrimaryLight.ToColor());

            _text = ViewBuilder.CreateView<TextView>(Context, 0, ViewBuilder.Wrap);
            _text.SetFont(Teltarex.WhiteLabel.Android.Base.Common.Resources.Fonts.Regular);
            _text.SetSize(Dimensions.TextSize);
            _text.SetTextColor(Colors.Text.ToColor());
            // This right margin keeps a long label from running into the amount.
            _text.SetMarginRight(Dimensions.Padding);
            _text.Gravity = GravityFlags.Left;
            
            _amount = ViewBuilder.CreateView<TextView>(Context, ViewBuilder.Wrap, ViewBuilder.Wrap);
            _amount.SetFont(Teltarex.WhiteLabel.Android.Base.Common.Resources.Fonts.Bold);
            _amount.SetSize(Dimensions.TextSize);
            _amount.SetTextColor(Colors.TotalPriceText.ToColor());

            AddView(_text);
            _text.SetWeight(1);
            AddView(_amount);
        }

        public string Text
        {
            get { return _text.Text; }
            set { _text.Text = value; }
        }

        public string Amount
        {
            get { return _amount.Text; }
            // Setting LayoutParameters back to its own value makes Android request a new layout,
            // so the row is re-measured after the amount's text length changes.
            set { _amount.Text = value; _amount.LayoutParameters = _amount.LayoutParameters; }
        }
    }
}

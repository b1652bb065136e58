/*
 * A white bottom bar, 80 dp tall and hidden until a host makes it visible, with two stacked text
 * lines on the left and a 140 dp-wide pay button on the right. The Open and Amount properties pass
 * text straight through to the two labels. Pay is a public field so a host can bind its command,
 * and FinancialPaymentFragment lays the bar over its list and fades it in or out.
 */
using Android.Content;
using Android.Views;
using Android.Widget;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.UI;
using Zaldenia.Android.Utils;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Core.UI;

namespace Teltarex.WhiteLabel.Android.Common.Screens.More.Financial;

public class AnimatingFooter : LinearLayout
{
    private TextView _open;
    private TextView _amount;

    public AppButton Pay;

    public AnimatingFooter(Context context) : base(context)
    {
        Init(context);
    }

    private void Init(Context context)
    {
        LayoutParameters = new LayoutParams(ViewGroup.LayoutParams.MatchParent, 80.DpToPx());
        SetMinimumHeight(80.DpToPx());
        Orientation = Orientation.Horizontal;
        SetGravity(GravityFlags.Center);
        this.SetPadding(Dimensions.Padding, 0);
        // Starts Gone, so it appears only after NotPaidFragment or the ShowAnimatingFooter setter
        // in FinancialPaymentFragment makes it visible.
        Visibility = ViewStates.Gone;
        SetBackgroundColor(UIExtensions.ToColor(Colors.White));

        // Zero width plus the weight of 1 set below lets the label column take all the horizontal
        // space that the fixed-width Pay button leaves.
        LinearLayout labelHolder = ViewBuilder.CreateView<LinearLayout>(Context, 0, ViewBuilder.Wrap);
        labelHolder.Orientation = Orientation.Vertical;

        _open = ViewBuilder.CreateView<TextView>(Context, ViewBuilder.Match, ViewBuilder.Wrap);
        _open.SetTextColor(UIExtensions.ToColor(Colors.Text));
        _open.SetSize(Dimensions.LabelSize);
        _open.SetFont(Teltarex.WhiteLabel.Android.Base.Common.Resources.Fonts.Regular);

        _amount = ViewBuilder.CreateView<TextView>(Context, ViewBuilder.Match, ViewBuilder.Wrap);
        _amount.SetTextColor(UIExtensions.ToColor(Colors.Text));
        _amount.SetSize(Dimensions.TextSize);
        _amount.SetFont(Teltarex.WhiteLabel.Android.Base.Common.Resources.Fonts.Bold);

        labelHolder.AddView(_open);
        labelHolder.AddView(_amount);

        Pay = ViewBuilder.CreateView<AppButton>(Context, 140.DpToPx(), ViewBuilder.Wrap);
        Pay.EnableIconTint = false;

        AddView(labelHolder);
        labelHolder.SetWeight(1);

        AddView(Pay);
    }

    public string Open
    {
        get => _open.Text;
        set => _open.Text = value;
    }

    public string Amount
    {
        get => _amount.Text;
        set => _amount.Text = value;
    }
}

/*
 * Lays out the shared body of a notification list row and leaves the final styling to subclasses.
 * The constructor builds a white, rounded, horizontal card. Its left column is sized from the item
 * height, and its right column stacks a bold title, a subtitle and a secondary forward-icon
 * button. It calls the abstract Style() once all of these views exist and before the card is
 * attached to the row. Subclasses then customise the protected views from that hook.
 */
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.Contracts;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Core.BL.Helpers.Overview;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.Lists.Mvx;
using Zaldenia.Android.UI;
using Zaldenia.Android.Utils;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using Font = Teltarex.WhiteLabel.Android.Base.Common.Resources.Fonts;

namespace Teltarex.WhiteLabel.Android.Common.UI.ViewHolders;

public abstract class BaseNotificationItem<T> : BaseViewHolder<T> where T : BaseNotificationHelper
{
    /// <summary>
    /// Protected so subclasses can put content into the left column and restyle the texts and
    /// button from Style().
    /// </summary>
    protected LinearLayout _left;
    private LinearLayout _right;
    protected TextView _title;
    protected TextView _subTitle;
    protected AppButton _button;

    protected BaseNotificationItem(ViewGroup itemView, IMvxAndroidBindingContext context) : base(itemView, context)
    {
        itemView.SetPadding(Dimensions.Padding, 0);

        var wrapper = ViewBuilder.CreateView<LinearLayout>(Context, ViewBuilder.Match, Dimensions.NotificationItemHeight);
        wrapper.Orientation = Orientation.Horizontal;
        wrapper.SetGravity(GravityFlags.CenterVertical);
        wrapper.Background = new GradientDrawable().With(func: x =>
        {
            x.SetCornerRadius(Dimensions.NotificationRadius);
            x.SetColor(Color.White);
        });

        _left = ViewBuilder.CreateView<LinearLayout>(Context, Dimensions.NotificationItemHeight);
        _left.SetGravity(GravityFlags.Center);
        wrapper.AddView(_left);

        // A width of 0 combined with the weight of 1 set below makes this column fill whatever
        // width the left column leaves free.
        _right = ViewBuilder.CreateView<LinearLayout>(Context, 0, ViewBuilder.Wrap);
        _right.Orientation = Orientation.Vertical;
        _right.SetPadding(Dimensions.Padding, 0);

        _title = ViewBuilder.CreateView<TextView>(Context, ViewBuilder.Match, ViewBuilder.Wrap);
        _title.SetFont(Font.Bold);
        _title.SetSize(Dimensions.NotificationTitleSize);
        _title.SetTextColor(Core.UI.Colors.Text.ToColor());
        _right.AddView(_title);

        _subTitle = ViewBuilder.CreateView<TextView>(Context, ViewBuilder.Match, ViewBuilder.Wrap);
        _subTitle.SetFont(Font.Regular);
        _subTitle.SetSize(Dimensions.TextSize);
        _subTitle.SetTextColor(Core.UI.Colors.Text.ToColor());
        _right.AddView(_subTitle);

        _button = ViewBuilder.CreateView<AppButton>(Context, ViewBuilder.Wrap, ViewBuilder.Wrap);
        _button.SetButtonType(ButtonType.Secondary, ColorScheme.Accent);
        _button.EnableIconTint = false;
        _button.SetIcon(Core.UI.Images.IconForward.ToDrawable());
        _right.AddView(_button);

        wrapper.AddView(_right);
        _right.SetWeight(1);

        // This runs inside the base constructor, before any subclass constructor body, so Style()
        // can rely only on the views created above and not on state that a subclass sets in its
        // own constructor.
        Style();

        // The row has horizontal padding only, so this bottom margin is what keeps consecutive
        // cards apart.
        wrapper.SetMarginBottom(Dimensions.Padding);
        itemView.AddView(wrapper);
    }

    protected abstract void Style();
}

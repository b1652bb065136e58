/*
 * Shows a one-to-all notification as a bordered, clickable card containing an icon, a title and
 * subtitle, and a chevron. The constructor builds the views inside the row itself and subscribes
 * the row's Click event. Bind supplies the texts and pushes the helper's Action into the
 * write-only Command property. A tap runs whatever command was last bound.
 */
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Core.BL.Helpers.Overview;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.Lists.Mvx;
using Zaldenia.Android.UI;
using Zaldenia.Android.UI.ViewProperties;
using Zaldenia.Android.Utils;
using Zaldenia.Core.Commands;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using System;
using Constants = Teltarex.WhiteLabel.Core.UI.Constants;
using Font = Teltarex.WhiteLabel.Android.Base.Common.Resources.Fonts;

namespace Teltarex.WhiteLabel.Android.Common.UI.ViewHolders;

public class OneToAllNotificationItem : BaseViewHolder<OneToAllNotificationHelper>
{
    private TextView title, subTitle;
    private ZaldeniaCommand _command;

    public OneToAllNotificationItem(ViewGroup itemView, IMvxAndroidBindingContext context) : base(itemView, context)
    {
        // The views are created with the row's own Android context.
        var context1 = itemView.Context;

        // The row view is used directly as the outer layout, so the itemView passed in must be a
        // LinearLayout or the cast throws.
        var wrapper = (LinearLayout)itemView;
        wrapper.Orientation = Orientation.Vertical;
        wrapper.SetPadding(Dimensions.Padding, 0);

        var container = ViewBuilder.CreateView<LinearLayout>(context1, ViewBuilder.Match, ViewBuilder.Wrap);
        container.Orientation = Orientation.Horizontal;
        wrapper.AddView(container);

        var shape = new GradientDrawable();
        shape.SetCornerRadius(Dimensions.NotificationRadius);
        shape.SetColor(Core.UI.Colors.One2AllBackground.ToColor());
        // The stroke width constant is given in dp and converted to pixels before it reaches the
        // drawable.
        shape.SetStroke(Constants.NoticeStrokeSize.DpToPx(), Core.UI.Colors.One2AllBorder.ToColor());
        container.Background = shape;

        container.SetMarginBottom(Dimensions.Padding);
        container.SetGravity(GravityFlags.Left | GravityFlags.CenterVertical);
        container.SetPadding(Dimensions.Padding);

        // The icon uses a single 24dp size argument, and its 10dp right margin separates it from
        // the text column.
        var icon = ViewBuilder.CreateView<ImageView>(context1, 24.DpToPx());
        icon.SetImageDrawable(Core.UI.Images.IconOne2All.ToDrawable());
        icon.SetMarginRight(10.DpToPx());
        container.AddView(icon);

        // Zero width plus the weight of 1 set below lets the text column take all the space
        // between the icon and the chevron.
        var texts = ViewBuilder.CreateView<LinearLayout>(context1, 0, ViewBuilder.Wrap);
        texts.Orientation = Orientation.Vertical;
        texts.SetGravity(GravityFlags.Top | GravityFlags.Left);
        container.AddView(texts);
        texts.SetWeight(1);

        title = ViewBuilder.CreateView<TextView>(context1, ViewBuilder.Match, ViewBuilder.Wrap);
        title.SetFont(Font.Bold);
        title.SetSize(Dimensions.NotificationTitleSize);
        title.SetTextColor(Core.UI.Colors.One2AllText.ToColor());
        texts.AddView(title);

        subTitle = ViewBuilder.CreateView<TextView>(context1, ViewBuilder.Match, ViewBuilder.Wrap);
        subTitle.SetFont(Font.Regular);
        subTitle.SetSize(Dimensions.TextSize);
        subTitle.SetTextColor(Core.UI.Colors.One2AllText.ToColor());
        texts.AddView(subTitle);

        var chevron = ViewBuilder.CreateView<ImageView>(context1, Dimensions.ButtonIconSize);
        chevron.SetImageDrawable(Core.UI.Images.IconOne2AllChevron.ToDrawable());
        container.AddView(chevron);

        // The whole row reacts to taps, not just the chevron.
        itemView.Click += OnViewClick;
    }

    /// <summary>
    /// This exists only as a binding target. The binding overwrites it with the helper's Action,
    /// and nothing reads it except the click handler.
    /// </summary>
    public ZaldeniaCommand Command { set => _command = value; }

    void OnViewClick(object sender, EventArgs e)
    {
        // A tap that arrives before any command is bound, or while Action is null, does nothing.
        _command?.Execute();
    }

    protected override void Bind()
    {
        var set = this.CreateBindingSet<OneToAllNotificationItem, OneToAllNotificationHelper>();
        set.Bind(title).For(nameof(TextView.Text)).To(x => x.Title);
        set.Bind(subTitle).For(nameof(TextView.Text)).To(x => x.SubTitle);
        // Binding to this view holder's own Command property lets the click handler run the
        // helper's Action.
        set.Bind(this).For(nameof(Command)).To(x => x.Action);
        set.Apply();
    }
}

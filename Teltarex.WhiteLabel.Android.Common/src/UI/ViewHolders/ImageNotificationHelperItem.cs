/*
 * Shows an image notification as a rounded white card. It builds the same title, subtitle and
 * forward-button column as BaseNotificationItem, but it does this directly rather than through
 * that class. The left column holds an image clipped by a mask view so that only its left corners
 * are rounded. An optional gradient overlay sits on top of the image, turned on by a string
 * resource. Bind connects the image, title and button command to an ImageNotificationHelper.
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
using Zaldenia.Android.UI.ViewProperties;
using Zaldenia.Android.Utils;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using System;
using Font = Teltarex.WhiteLabel.Android.Base.Common.Resources.Fonts;

namespace Teltarex.WhiteLabel.Android.Common.UI.ViewHolders;

public class ImageNotificationHelperItem : BaseViewHolder<ImageNotificationHelper>
{
    private readonly TextView _title;
    private readonly TextView _subTitle;
    private readonly AppButton _button;
    private readonly ZaldeniaImageView _image;

    public ImageNotificationHelperItem(ViewGroup itemView, IMvxAndroidBindingContext context) : base(itemView, context)
    {
        itemView.SetPadding(Dimensions.Padding, 0);

        var wrapper = ViewBuilder.CreateView<LinearLayout>(Context, ViewBuilder.Match, Dimensions.NotificationItemHeight);
        wrapper.Orientation = Orientation.Horizontal;
        // The vertical centring keeps the left column and the text column aligned inside the
        // fixed-height card.
        wrapper.SetGravity(GravityFlags.Left | GravityFlags.CenterVertical);
        wrapper.Background = new GradientDrawable().With(func: x =>
        {
            x.SetCornerRadius(Dimensions.NotificationRadius);
            x.SetColor(Color.White);
        });

        var left = ViewBuilder.CreateView<LinearLayout>(Context, Dimensions.NotificationItemHeight);
        left.SetGravity(GravityFlags.Center);
        wrapper.AddView(left);

        var right = ViewBuilder.CreateView<LinearLayout>(Context, 0, ViewBuilder.Wrap);
        right.Orientation = Orientation.Vertical;
        right.SetPadding(Dimensions.Padding, 0);

        _title = ViewBuilder.CreateView<TextView>(Context, ViewBuilder.Match, ViewBuilder.Wrap);
        _title.SetFont(Font.Bold);
        _title.SetSize(Dimensions.NotificationTitleSize);
        _title.SetTextColor(Core.UI.Colors.Text.ToColor());
        right.AddView(_title);

        _subTitle = ViewBuilder.CreateView<TextView>(Context, ViewBuilder.Match, ViewBuilder.Wrap);
        _subTitle.SetFont(Font.Regular);
        _subTitle.SetSize(Dimensions.TextSize);
        _subTitle.SetTextColor(Core.UI.Colors.Text.ToColor());
        right.AddView(_subTitle);

        _button = ViewBuilder.CreateView<AppButton>(Context, ViewBuilder.Wrap, ViewBuilder.Wrap);
        _button.DisableTransition = true;
        _button.SetButtonType(ButtonType.Secondary, ColorScheme.Accent);
        _button.EnableIconTint = false;
        _button.SetIcon(Core.UI.Images.IconForward.ToDrawable());
        right.AddView(_button);

        wrapper.AddView(right);
        right.SetWeight(1);

        // A RelativeLayout is used so the overlay can be pinned to the right edge on top of the
        // masked image.
        var container = ViewBuilder.CreateView<RelativeLayout>(Context, ViewBuilder.Match);
        left.AddView(container);

        var roundedRadius = Dimensions.NotificationRadius;
        var squaredRadius = 0.DpToPx();
        // SetCornerRadii takes x/y pairs in the order top-left, top-right, bottom-right,
        // bottom-left. The pairs are therefore (r,r), (0,0), (0,0), (r,r). This rounds only the
        // left corners to match the card, while the side that meets the text column stays square.
        var corners = new float[] { roundedRadius, roundedRadius, squaredRadius, squaredRadius, squaredRadius, squaredRadius, roundedRadius, roundedRadius };

        var shape = new GradientDrawable();
        shape.SetColor(Color.White);
        if (shape != null)
            shape.SetCornerRadii(corners);

        var mask = ViewBuilder.CreateView<AppMaskView>(Context, ViewBuilder.Match);
        mask.AntiAlias = true;
        mask.SetMask(shape);
        // With Porter-Duff DstIn, the image pixels are kept only where the mask shape is opaque,
        // so the image takes the shape's rounded-left outline.
        mask.SetPorterDuffXferMode(PorterDuff.Mode.DstIn);
        container.AddView(mask);

        _image = ViewBuilder.CreateView<ZaldeniaImageView>(Context, ViewBuilder.Match);
        // CenterCrop fills the whole column and trims the overflow, so images of any aspect ratio
        // leave no empty bands.
        _image.SetScaleType(ImageView.ScaleType.CenterCrop);
        mask.AddView(_image);

        var overlay = ViewBuilder.CreateView<ImageView>(Context, ViewBuilder.Wrap, ViewBuilder.Match);
        overlay.SetImageDrawable(Drawables.VerticalOverlay);
        // FitXy together with adjusted bounds stretches the overlay drawable to the full container
        // height at its own width.
        overlay.SetAdjustViewBounds(true);
        overlay.SetScaleType(ImageView.ScaleType.FitXy);
        // The overlay is added only when the "message_overlay" resource resolves to the exact
        // string "true". Any other value leaves the image without it.
        if ("message_overlay".GetValue(Context) == "true")
            container.AddView(overlay);
        overlay.AlignToParent(XAlign.Right);

        wrapper.SetMarginBottom(Dimensions.Padding);
        itemView.AddView(wrapper);
    }

    /// <summary>
    /// Binds the image, the title text and the button's Command to the helper. The button's command
    /// comes from the helper's Action.
    /// </summary>
    protected override void Bind()
    {
        var set = this.CreateBindingSet<ImageNotificationHelperItem, ImageNotificationHelper>();
        set.Bind(_image).For(nameof(ZaldeniaImageView.Image)).To(x => x.Image);
        set.Bind(_title).For(nameof(TextView.Text)).To(x => x.Title);
        set.Bind(_button).For(nameof(AppButton.Command)).To(x => x.Action);
        set.Apply();
    }
}

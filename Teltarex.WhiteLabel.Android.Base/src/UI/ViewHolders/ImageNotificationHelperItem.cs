/*
 * Builds a notification card for an ImageNotificationHelper. The card is a rounded, coloured
 * horizontal strip with an image on the left and, filling the rest, a column of title, subtitle
 * and a text button with a forward arrow. The image sits inside a mask view that clips it to a
 * shape rounded only on its left side, and an optional vertical overlay is stacked over it on the
 * right. Bind sets the image, title and button command, and routes the background colour through
 * the BackgroundColor setter, which tints both the card drawable and the overlay.
 */
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using Zaldenia.Android.Base.Mvx.Extensions;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.Contracts;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Core.BL.Helpers.Overview;
using Teltarex.WhiteLabel.Core.UI;
using Zaldenia.Android.Lists.Mvx;
using Zaldenia.Android.UI;
using Zaldenia.Android.Utils;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using Zaldenia.Core.UI;
using MvvmCross.Binding.BindingContext;
using Fonts = Teltarex.WhiteLabel.Android.Base.Common.Resources.Fonts;

namespace Teltarex.WhiteLabel.Android.Base.UI.ViewHolders
{
    public class ImageNotificationHelperItem : BaseViewHolder<ImageNotificationHelper>
    {
        #region Private Fields

        private readonly TextView _title;
        private readonly TextView _subTitle;
        private readonly AppButton _button;
        private readonly ZaldeniaImageView _image;
        private readonly ImageView _overlay;
        private readonly GradientDrawable _backgroundDrawable;

        #endregion

        #region Constructors

        public ImageNotificationHelperItem(ViewGroup itemView, IMvxAndroidBindingContext context) : base(itemView, context)
        {
            // Create itemView
            itemView.SetPadding(Dimensions.Padding, 0);
            var innerView = ViewBuilder.CreateView<LinearLayout>(Context, ViewBuilder.Match, Dimensions.NotificationItemHeight);
            innerView.Orientation = Orientation.Horizontal;
            innerView.SetGravity(GravityFlags.CenterVertical | GravityFlags.Left);
            // Kept in a field so BackgroundColor can recolour the card later without rebuilding
            // the view.
            _backgroundDrawable = new GradientDrawable();
            _backgroundDrawable.SetCornerRadius(Dimensions.NotificationRadius);
            innerView.Background = _backgroundDrawable;

            // Create content
            // Parent
            var parent = ViewBuilder.CreateView<LinearLayout>(Context, Dimensions.NotificationItemHeight);
            parent.SetGravity(GravityFlags.Center);
            innerView.AddView(parent);
            // Inner
            var parentInner = ViewBuilder.CreateView<LinearLayout>(Context, 0, ViewBuilder.Wrap);
            parentInner.Orientation = Orientation.Vertical;
            parentInner.SetPadding(Dimensions.Padding, 0);
            _title = ViewBuilder.CreateView<TextView>(Context, ViewBuilder.Match, ViewBuilder.Wrap);
            _title.SetFont(Fonts.Bold);
            _title.SetSize(Dimensions.NotificationTitleSize);
            _title.SetTextColor(Colors.Text.ToColor());
            parentInner.AddView(_title);

            _subTitle = ViewBuilder.CreateView<TextView>(Context, ViewBuilder.Match, ViewBuilder.Wrap);
            _subTitle.SetFont(Fonts.Regular);
            _subTitle.SetSize(Dimensions.TextSize);
            _subTitle.SetTextColor(Colors.Text.ToColor());
            parentInner.AddView(_subTitle);

            _button = ViewBuilder.CreateView<AppButton>(Context, ViewBuilder.Wrap, ViewBuilder.Wrap);
            _button.DisableTransition = true;
            _button.SetButtonType(ButtonType.Text, ColorScheme.Secondary, false);
            _button.EnableIconTint = false;
            _button.SetIcon(Images.IconForward.ToDrawable());
            parentInner.AddView(_button);

            innerView.AddView(parentInner);
            parentInner.SetWeight(1f);

            // Create mask
            var mask = ViewBuilder.CreateView<RelativeLayout>(Context, ViewBuilder.Match);
            parent.AddView(mask);
            // GradientDrawable reads radii as x/y pairs for top-left, top-right, bottom-right and
            // bottom-left. Only the left corners are rounded here, matching the card's left edge
            // where the image sits.
            var cornerRadii = new float[]
            {
                Dimensions.NotificationRadius, Dimensions.NotificationRadius,
                0.DpToPx(), 0.DpToPx(),
                0.DpToPx(), 0.DpToPx(),
                Dimensions.NotificationRadius, Dimensions.NotificationRadius
            };
            var shape = new GradientDrawable();
            shape.SetColor((int)Color.White);
            shape.SetCornerRadii(cornerRadii);
            var view = ViewBuilder.CreateView<AppMaskView>(Context, ViewBuilder.Match);
            view.AntiAlias = true;
            view.SetMask(shape);
            // DstIn keeps the image only where the mask shape is opaque, which clips it to the
            // shape rounded on the left.
            view.SetPorterDuffXferMode(PorterDuff.Mode.DstIn);
            mask.AddView(view);
            _image = ViewBuilder.CreateView<ZaldeniaImageView>(Context, ViewBuilder.Match);
            _image.SetScaleType(ImageView.ScaleType.CenterCrop);
            view.AddView(_image);

            // Create overlay
            var overlay = "VerticalOverlay".ToDrawable();
            // Mutate gives this drawable its own state, so the colour filter set later does not
            // tint other uses of the same drawable.
            overlay.Mutate();
            _overlay = ViewBuilder.CreateView<ImageView>(Context, ViewBuilder.Wrap, ViewBuilder.Match);
            _overlay.SetImageDrawable(overlay);
            _overlay.SetAdjustViewBounds(true);
            _overlay.SetScaleType(ImageView.ScaleType.FitXy);
            // The overlay is added only when the looked-up message_overlay value is the string
            // "true". Otherwise _overlay exists but is not shown, and BackgroundColor still tints
            // it.
            if ("message_overlay".GetValue(Context) == "true")
            {
                mask.AddView(_overlay);
            }
            _overlay.AlignToParent(ViewProperties.XAlign.Right);

            // The bottom margin spaces consecutive cards apart.
            innerView.SetMarginBottom(Dimensions.Padding);
            itemView.AddView(innerView);
        }
        #endregion

        #region Public Methods

        protected override void Bind()
        {
            var set = this.CreateBindingSet<ImageNotificationHelperItem, ImageNotificationHelper>();
            set.Bind(_image).For(nameof(ZaldeniaImageView.Image)).To(p => p.Image);
            // Bound by name so the setter below handles the colour instead of a plain property.
            set.Bind(this).For(nameof(BackgroundColor)).To(p => p.BackgroundColor);
            set.Bind(_title).For(p => p.Text).To(p => p.Title);
            set.Bind(_button).For(p => p.Command).To(p => p.Action);
            set.Apply();
        }

        public ZaldeniaColor BackgroundColor
        {
            set
            {
                // The overlay is tinted before the null check, so a null colour resets it to white
                // while the card drawable keeps its previous colour. For example, a red value
                // turns both the overlay and the card red; a later null turns only the overlay
                // white.
                _overlay.SetColorFilter(value?.ToColor() ?? Color.White);
                if (value == null) return;
                _backgroundDrawable.SetColor((int)value.ToColor());
            }
        }
        #endregion
    }
}

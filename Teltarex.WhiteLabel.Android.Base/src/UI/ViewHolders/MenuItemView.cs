/*
 * Builds one menu row inside a vertical item view: a horizontal row holding an optional icon, the
 * title and a primary-tinted arrow, then a divider underneath. Bind sends the item's Title to the
 * title text and the item's ImageUrl to the write-only ImageUrl setter, which shows or hides the
 * icon and loads it.
 */
using Android.Widget;
using Bumptech.Glide;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.UI;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.Lists.Mvx;
using Zaldenia.Android.UI;
using Views = Android.Views;
using Dimensions = Teltarex.WhiteLabel.Android.Base.Common.Resources.Dimensions;
using Fonts = Teltarex.WhiteLabel.Android.Base.Common.Resources.Fonts;

namespace Teltarex.WhiteLabel.Android.Base.UI.ViewHolders
{
    /// <summary>
    /// Menu row: an optional image, the title on one line and an arrow, above a divider. Tapping the
    /// row goes to the list's item-tapped command with the menu item.
    /// </summary>
    public class MenuItemView : BaseViewHolder<MenuItem>
    {
        private readonly ImageView _image;
        private readonly TextView _title;

        /// <summary>
        /// The item view is cast to LinearLayout to stack the row and the divider, so the list must
        /// supply a LinearLayout or the cast throws.
        /// </summary>
        public MenuItemView(Views.ViewGroup itemView, IMvxAndroidBindingContext context) : base(itemView, context)
        {
            var ctx = itemView.Context;
            ((LinearLayout)itemView).Orientation = Orientation.Vertical;

            var row = ctx.CreateView<LinearLayout>(ViewBuilder.Match, ViewBuilder.Wrap);
            row.SetGravity(Views.GravityFlags.CenterVertical);
            // The minimum height is the button height plus one padding, so a short title still
            // gives a row of that height, and taller content makes the row grow.
            row.SetMinimumHeight(Dimensions.ButtonHeight + Dimensions.Padding);
            row.SetPadding(Dimensions.Padding, 0);
            itemView.AddView(row);

            _image = ctx.CreateView<ImageView>(Dimensions.ButtonIconSize);
            _image.SetMarginRight(Dimensions.Padding);
            // The icon starts as Gone, so it takes no space and its right margin does not push the
            // title until a URL arrives.
            _image.Visibility = Views.ViewStates.Gone;
            row.AddView(_image);

            // Width 0 with weight 1 keeps the arrow at the right edge however long the title is.
            _title = ctx.CreateView<TextView>(0, ViewBuilder.Wrap);
            _title.SetFont(Fonts.Regular);
            _title.SetSize(Dimensions.TextSize);
            _title.SetTextColor(Colors.Text.ToColor());
            // One line with an end ellipsis keeps every row the same height, whatever the title's
            // length.
            _title.SetMaxLines(1);
            _title.Ellipsize = global::Android.Text.TextUtils.TruncateAt.End;
            row.AddView(_title);
            _title.SetWeight(1);

            var arrow = ctx.CreateView<ImageView>(Dimensions.ButtonIconSize);
            arrow.SetImageDrawable(Images.IconArrowRight.ToDrawable());
            arrow.SetColorFilter(Colors.Primary.ToColor());
            row.AddView(arrow);

            // Added after the row, so the divider sits below it in the vertical item view.
            itemView.AddView(ViewBuilder.CreateView<AppHorizontalDivider>(ctx));
        }

        /// <summary>
        /// The image comes from the web when the item has one.
        /// </summary>
        public string ImageUrl
        {
            set
            {
                // Null, empty and whitespace-only values all count as no image: for example " "
                // hides the icon and skips loading.
                _image.Visibility = string.IsNullOrWhiteSpace(value) ? Views.ViewStates.Gone : Views.ViewStates.Visible;
                if (!string.IsNullOrWhiteSpace(value))
                    Glide.With(ItemView.Context).Load(value).Into(_image);
            }
        }

        protected override void Bind()
        {
            var set = this.CreateBindingSet<MenuItemView, MenuItem>();
            set.Bind(_title).For(v => v.Text).To(x => x.Title);
            set.Bind(this).For(nameof(ImageUrl)).To(x => x.ImageUrl);
            set.Apply();
        }
    }
}

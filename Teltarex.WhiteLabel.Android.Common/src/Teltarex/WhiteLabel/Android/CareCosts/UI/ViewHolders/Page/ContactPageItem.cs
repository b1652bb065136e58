/*
 * Builds one 80 dp contact row for a page list in code: a white strip with a centred icon, then a
 * bold title over a regular-weight subtitle, with a divider below. Bind ties the row to a Page
 * item. DisplayIcon is fed through the write-only Icon property to Glide. TranslatedSubTitle is
 * used twice: once as the subtitle text, and once through OpenVisibility to collapse the subtitle
 * when it is empty.
 */
using Android.Content;
using Android.Graphics;
using Android.Text;
using Android.Views;
using Android.Widget;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Core.BL.Cms;
using Teltarex.WhiteLabel.Core.UI;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.Lists.Mvx;
using Zaldenia.Android.UI;
using Zaldenia.Android.Utils;
using Bumptech.Glide;
using Bumptech.Glide.Load.Resource.Bitmap;
using Bumptech.Glide.Request;

namespace Teltarex.WhiteLabel.Android.CareCosts.UI.ViewHolders.Page
{
    public class ContactPageItem : BaseViewHolder<global::Teltarex.WhiteLabel.Core.BL.Cms.Page>
    {
        private readonly AppHorizontalDivider _divider; 
        private readonly Context _context;

        private readonly ImageView _icon;
        private TextView _title;
        private TextView _open;

        public ContactPageItem(ViewGroup itemView, IMvxAndroidBindingContext context) : base(itemView, context)
        {
            _context = itemView.Context;
            ((LinearLayout)itemView).Orientation = Orientation.Vertical;
            // The height is a fixed 80 dp and the children are centred vertically, so a title
            // without a subtitle still sits in the middle of the row, as a two-line block does.
            var holder = ViewBuilder.CreateView<LinearLayout>(_context, ViewBuilder.Match, ViewExtensions.DpToPx(80));
            holder.SetBackgroundColor(global::Android.Graphics.Color.White);
            holder.SetPadding(Dimensions.Padding, 0);
            holder.SetGravity(GravityFlags.CenterVertical);

            // The 32 dp box centres the 24 dp icon, leaving 4 dp on each side.
            var iconHolder = ViewBuilder.CreateView<LinearLayout>(_context, ViewExtensions.DpToPx(32), ViewExtensions.DpToPx(32));
            iconHolder.SetGravity(GravityFlags.Center);
            _icon = ViewBuilder.CreateView<ImageView>(_context, ViewExtensions.DpToPx(24), ViewExtensions.DpToPx(24));
            iconHolder.AddView(_icon);

            // Zero width here, plus weight 1 set after the block joins the row, lets the text
            // block fill the width left after the icon box and its own left margin.
            var textHolder = ViewBuilder.CreateView<LinearLayout>(_context, 0, ViewBuilder.Wrap);
            textHolder.Orientation = Orientation.Vertical;
            textHolder.SetMarginLeft(Dimensions.Padding);

            _title = ViewBuilder.CreateView<TextView>(_context, ViewBuilder.Match, ViewBuilder.Wrap);
            _title.SetFont(Teltarex.WhiteLabel.Android.Base.Common.Resources.Fonts.Bold);
            _title.SetSize(Dimensions.ValueSize);
            _title.SetTextColor(Colors.Text.ToColor());

            _open = ViewBuilder.CreateView<TextView>(_context, ViewBuilder.Match, ViewBuilder.Wrap);
            _open.SetFont(Teltarex.WhiteLabel.Android.Base.Common.Resources.Fonts.Regular);
            _open.SetSize(Dimensions.TextSize);
            _open.SetTextColor(Colors.Text.ToColor());

            var close = ViewBuilder.CreateView<TextView>(_context, ViewBuilder.Wrap, ViewBuilder.Wrap);
            close.SetFont(Teltarex.WhiteLabel.Android.Base.Common.Resources.Fonts.Bold);
            close.SetSize(Dimensions.ValueSize);
            close.SetTextColor(Colors.Text.ToColor());
            close.SetBackgroundColor(Colors.Gray.ToColor());
            close.SetPaddingRight(Dimensions.Padding);

            textHolder.AddView(_title);
            textHolder.AddView(_open);

            holder.AddView(iconHolder);
            holder.AddView(textHolder);

            textHolder.SetWeight(1f);

            _divider = ViewBuilder.CreateView<AppHorizontalDivider>(_context, ViewBuilder.Match,
                ViewBuilder.Wrap);

            itemView.AddView(holder);
            itemView.AddView(_divider);
        }

        /// <summary>
        /// Takes the subtitle string instead of a visibility value. Any non-empty text shows the
        /// subtitle. Null or empty text sets it to Gone, so it takes no space and the title is
        /// centred alone.
        /// </summary>
        public string OpenVisibility
        {
            set
            {
                _open.Visibility = !string.IsNullOrEmpty(value) ? ViewStates.Visible : ViewStates.Gone;
            }
        }

        public string Icon
        {
            set
            {
                // Null or empty URLs start no request, and the ImageView is left unchanged.
                if (!string.IsNullOrEmpty(value))
                {
                    // Glide loads the URL as a bitmap with a cross-fade and fits it inside the
                    // icon view without cropping.
                    Glide.With(_context)
                        .AsBitmap()
                        .Load(value)
                        .Transition(BitmapTransitionOptions.WithCrossFade())
                        .Apply(RequestOptions.CenterInsideTransform())
                        .Into(_icon);
                }
            }
        }

        protected override void Bind()
        {
            var set = this.CreateBindingSet<ContactPageItem, global::Teltarex.WhiteLabel.Core.BL.Cms.Page>();
            
            set.Bind(this).For("Icon").To(x => x.DisplayIcon);
            
            set.Bind(_title).For(v => v.Text).To(x => x.TranslatedTitle);
            // The same source feeds both the text and the visibility setter, so the two change
            // together whenever the page item changes.
            set.Bind(_open).For(v => v.Text).To(x => x.TranslatedSubTitle);
            set.Bind(this).For("OpenVisibility").To(x => x.TranslatedSubTitle);
            
            set.Apply();
        }
    }
}

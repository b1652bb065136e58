/*
 * Builds one row of a page list in code: a fixed-height strip holding a small icon, a one-line
 * title and a right arrow, with a divider below it. The constructor creates the whole view tree
 * once. Bind then links the row to a Page item: DisplayIcon goes through the write-only Icon
 * property, which hands the URL to Glide, and TranslatedTitle goes straight into the title text.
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
    public class AppPageItem : BaseViewHolder<global::Teltarex.WhiteLabel.Core.BL.Cms.Page>
    {
        private readonly ImageView _icon;
        private readonly TextView _title;

        private LinearLayout _holder;
        private ImageView _arrow;
        private AppHorizontalDivider _divider;

        private Context _context;

        public AppPageItem(ViewGroup itemView, IMvxAndroidBindingContext context) : base(itemView, context)
        {
            _context = itemView.Context;
            ((LinearLayout)itemView).Orientation = Orientation.Vertical;
            // The strip takes the menu item height, and the vertical item view stacks it above the
            // divider that is added last.
            _holder = _holder = ViewBuilder.CreateView<LinearLayout>(_context, ViewBuilder.Match,
                Dimensions.MenuItemHeight);
            _holder.SetGravity(GravityFlags.Left | GravityFlags.CenterVertical);
            _holder.SetPadding(Dimensions.Padding, 0);
            itemView.AddView(_holder);

            // A 32 dp box centres the 24 dp icon, which leaves 4 dp on each side: (32 - 24) / 2 =
            // 4.
            var iconHolder = ViewBuilder.CreateView<LinearLayout>(_context, ViewExtensions.DpToPx(32), ViewExtensions.DpToPx(32));
            iconHolder.SetGravity(GravityFlags.Center);
            iconHolder.SetMarginRight(ViewExtensions.DpToPx(8));

            _icon = ViewBuilder.CreateView<ImageView>(_context,  ViewExtensions.DpToPx(24),  ViewExtensions.DpToPx(24));
            iconHolder.AddView(_icon);
            _holder.AddView(iconHolder);

            // Zero width plus weight 1, set after the view is added, lets the title take all the
            // room left between the icon box and the arrow. One line with an end ellipsis cuts
            // long titles instead of wrapping them.
            _title = ViewBuilder.CreateView<TextView>(_context, 0, ViewBuilder.Match);
            _title.SetTextColor(Colors.Text.ToColor());
            _title.SetMaxLines(1);
            _title.SetFont(Teltarex.WhiteLabel.Android.Base.Common.Resources.Fonts.Regular);
            _title.Ellipsize = global::Android.Text.TextUtils.TruncateAt.End;
            _title.SetMarginRight(Dimensions.Padding);
            _title.SetSize(Dimensions.TextSize);
            _title.Gravity = GravityFlags.Left | GravityFlags.CenterVertical;
            _holder.AddView(_title);
            _title.SetWeight(1f);

            _arrow = ViewBuilder.CreateView<ImageView>(_context, Dimensions.ButtonIconSize);
            _arrow.SetImageDrawable(Images.IconArrowRight.ToDrawable());
            _holder.AddView(_arrow);

            _divider = ViewBuilder.CreateView<AppHorizontalDivider>(_context, ViewBuilder.Match, Dimensions.DividerHeight);
            itemView.AddView(_divider);
        }
        
        public string Icon
        {
            set
            {
                // Null or empty values start no Glide request, and the ImageView is left as it is.
                if (!string.IsNullOrEmpty(value))
                {
                    // Glide loads the URL as a bitmap, cross-fades it in and fits it inside the 24
                    // dp view with its aspect ratio kept.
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
            var set = this.CreateBindingSet<AppPageItem, global::Teltarex.WhiteLabel.Core.BL.Cms.Page>();

            // Icon has only a setter and is bound by name, so the binding engine resolves it as a
            // property on this view holder.
            set.Bind(this).For("Icon").To(x => x.DisplayIcon);
            
            set.Bind(_title).For(v => v.Text).To(x => x.TranslatedTitle);
            
            set.Apply();
        }
    }
}

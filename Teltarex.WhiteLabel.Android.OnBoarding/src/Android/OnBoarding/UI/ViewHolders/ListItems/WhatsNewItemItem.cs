/*
 * A recycler view holder that lays out its row container in code when constructed. When the base
 * class calls Bind, it binds the row's web view to the item's DisplayHtml.
 */
using Android.Views;
using Android.Widget;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Core.BL;
using Teltarex.WhiteLabel.Core.UI;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.Lists.Mvx;
using Zaldenia.Android.UI;

namespace Teltarex.WhiteLabel.Android.OnBoarding.UI.ViewHolders.ListItems
{
    /// <summary>
    /// One "what's new" entry: its HTML shown in a web view, padded like the other onboarding text.
    /// </summary>
    public class WhatsNewItemItem : BaseViewHolder<WhatsNewItem>
    {
        private readonly AppWebView _webView;

        public WhatsNewItemItem(ViewGroup itemView, IMvxAndroidBindingContext context) : base(itemView, context)
        {
            ((LinearLayout)itemView).Orientation = Orientation.Vertical;
            // The container is cast to LinearLayout for its orientation, so the holder expects a
            // LinearLayout row.
            itemView.SetBackgroundColor(Colors.White.ToColor());
            itemView.SetPadding(Dimensions.Padding, 0);

            // Full width with wrapped height, so the row's height follows the web view.
            _webView = ViewBuilder.CreateView<AppWebView>(itemView.Context, ViewBuilder.Match, ViewBuilder.Wrap);
            itemView.AddView(_webView);
        }

        protected override void Bind()
        {
            var set = this.CreateBindingSet<WhatsNewItemItem, WhatsNewItem>();
            // The binding targets AppWebView.Data by name; DisplayHtml goes into the web view each
            // time the holder is bound to an item.
            set.Bind(_webView).For(nameof(AppWebView.Data)).To(x => x.DisplayHtml);
            set.Apply();
        }
    }
}

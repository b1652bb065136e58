/*
 * Shows one HtmlListItem as rendered HTML. The row becomes a padded, white, vertical LinearLayout
 * holding an AppWebView that fills the width and wraps its height. Bind feeds the item's
 * DisplayHtml into the web view's Data.
 */
using Android.Content;
using Android.Views;
using Android.Widget;
using Zaldenia.Android.Base.Mvx.Extensions;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Core.UI;
using Zaldenia.Android.Lists.Mvx;
using Zaldenia.Android.UI;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using Zaldenia.Core.BL.List;
using MvvmCross.Binding.BindingContext;

namespace Teltarex.WhiteLabel.Android.Base.UI.ViewHolders
{
    public class HtmlItemView : BaseViewHolder<HtmlListItem>
    {
        #region Private Fields

        private readonly Context _context;
        private readonly AppWebView _webView;

        #endregion

        #region Constructors

        public HtmlItemView(ViewGroup itemView, IMvxAndroidBindingContext context) : base(itemView, context)
        {
            _context = itemView.Context;
            var itemView1 = (LinearLayout) itemView;
            itemView1.Orientation = Orientation.Vertical;
            itemView.SetBackgroundColor(Colors.White.ToColor());
            itemView1.SetPadding(Dimensions.Padding);
            _webView = ViewBuilder.CreateView<AppWebView>(_context, ViewBuilder.Match, ViewBuilder.Wrap);
            // OutsideOverlay draws the scrollbars over the content at the view's edge without
            // reserving space for them, so the HTML keeps the full width.
            _webView.ScrollBarStyle = ScrollbarStyles.OutsideOverlay;
            itemView.AddView(_webView);
        }
        #endregion

        #region Public Methods
        protected override void Bind()
        {
            var set = this.CreateBindingSet<HtmlItemView, HtmlListItem>();
            // Each DisplayHtml change replaces the web view's Data, so the shown HTML follows the
            // item's current value.
            set.Bind(_webView).For(p => p.Data).To(p => p.DisplayHtml);
            set.Apply();
        }
        #endregion
    }
}

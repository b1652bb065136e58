/*
 * Shows one CMS page as an expandable entry, stacked vertically: a header, a content area holding
 * an HTML web view, a footer and a divider. Bind feeds the page's titles and DisplayHtml into the
 * views. It pushes Collapsed and CanToggleCollapse both into the header and into this holder's own
 * IsCollapsed and CanCollapse setters. Those two setters share the two flag fields, so the footer
 * ends up visible only when the page is expanded and collapsing is allowed, whichever of the two
 * bindings arrives last.
 */
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Android.Common.UI.Elements;
using Teltarex.WhiteLabel.Core.BL.Cms;
using Teltarex.WhiteLabel.Core.UI;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.Lists.Mvx;
using Zaldenia.Android.UI;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using Util = Zaldenia.Android.UI.ViewBuilder;

namespace Teltarex.WhiteLabel.Android.Common.UI.ViewHolders.Page
{
  public class CollapsiblePageItem : BaseViewHolder<global::Teltarex.WhiteLabel.Core.BL.Cms.Page>
  {
    readonly ViewGroup _itemView;
    readonly PageItemHeader _header;
    readonly PageItemFooter _footer;
    readonly AppWebView _webView;
    readonly LinearLayout _content;

    readonly AppHorizontalDivider _divider;

    /// <summary>
    /// Both flags start false, and the footer is hidden in the constructor, so it stays hidden
    /// until the bindings set them.
    /// </summary>
    bool _canCollapse;
    bool _isCollapsed;

    public CollapsiblePageItem(ViewGroup itemView, IMvxAndroidBindingContext context)
      : base(itemView, context) {
      _itemView = itemView;
      var ctx = _itemView.Context;

      ((LinearLayout)_itemView).Orientation = Orientation.Vertical;
      _header = ctx.CreateView<PageItemHeader>(Util.Match, Util.Wrap);
      _itemView.AddView(_header);

      _content = ctx.CreateView<LinearLayout>(Util.Match, Util.Wrap);
      // Left, right and bottom padding are each 24dp plus the standard padding. The top is zero,
      // so the HTML sits directly under the header.
      _content.SetPadding(24.DpToPx() + Dimensions.Padding, 0, 24.DpToPx() + Dimensions.Padding, 24.DpToPx() + Dimensions.Padding);
      _itemView.AddView(_content);

      _webView = ctx.CreateView<AppWebView>(Util.Match, Util.Wrap);
      _content.AddView(_webView);
      // A transparent web view lets the holder's background color, which IsCollapsed switches,
      // show behind the HTML.
      _webView.SetBackgroundColor(Color.Transparent);

      _footer = ctx.CreateView<PageItemFooter>(Util.Match, Util.Wrap);
      _footer.Visibility = ViewStates.Gone;
      _itemView.AddView(_footer);

      _divider = ctx.CreateView<AppHorizontalDivider>();
      itemView.AddView(_divider);
    }

    public bool IsCollapsed
    {
      set
      {
        _isCollapsed = value;
        // Collapsed rows get the white background and expanded ones the background color. For
        // example, value true with _canCollapse true still hides both the content and the footer.
        _itemView.SetBackgroundColor(value ? Colors.White.ToColor() : Colors.Background.ToColor());
        _content.Visibility = value ? ViewStates.Gone : ViewStates.Visible;
        _footer.Visibility = value ? ViewStates.Gone : _canCollapse ? ViewStates.Visible : ViewStates.Gone;
      }
    }

    /// <summary>
    /// Stores the flag and refreshes the footer using the last collapse state.
    /// </summary>
    public bool CanCollapse
    {
      set
      {
        _canCollapse = value;
        _footer.Visibility = !_isCollapsed && _canCollapse ? ViewStates.Visible : ViewStates.Gone;
      }
    }

    protected override void Bind()
    {
      var set = this.CreateBindingSet<CollapsiblePageItem, global::Teltarex.WhiteLabel.Core.BL.Cms.Page>();

      set.Bind(_header).For("Title").To(x => x.TranslatedTitle);
      set.Bind(_header).For("Value").To(x => x.TranslatedSubTitle);

      set.Bind(_webView).For(x => x.Data).To(x => x.DisplayHtml);

      // Bound by name since these are properties of the holder itself. IsCollapsed and
      // CanCollapse each refresh the footer from both flags.
      set.Bind(this).For("IsCollapsed").To(x => x.Collapsed);
      set.Bind(this).For("CanCollapse").To(x => x.CanToggleCollapse);
      set.Bind(_header).For("Collapsable").To(x => x.CanToggleCollapse);
      set.Bind(_header).For(x => x.IsCollapsed).To(x => x.Collapsed);

      set.Bind(_footer).For("Title").To(x => x.T_HideAnswer);

      set.Apply();
    }
  }
}

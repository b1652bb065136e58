/*
 * Shows a ColoredHtmlListItem's DisplayHtml in a full-width web view inside a padded item whose
 * background colour comes from the item. The background starts white in the constructor, and Bind
 * feeds the item's BackgroundColor through the BackgroundColor setter.
 */
using Android.Content;
using Android.Views;
using Android.Widget;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.UI;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.Lists.Mvx;
using Zaldenia.Android.UI;
using MvvmCross.Platforms.Android.Binding.BindingContext;

namespace Teltarex.WhiteLabel.Android.Base.UI.ViewHolders
{
	public class ColoredHtmlItemView : BaseViewHolder<ColoredHtmlListItem>
	{		
		Context _context;
		AppWebView _webView;

		public ColoredHtmlItemView(ViewGroup itemView, IMvxAndroidBindingContext context) : base(itemView, context)
		{
			_context = itemView.Context;      
      ((LinearLayout)itemView).Orientation = Orientation.Vertical;
			ItemView.SetBackgroundColor(Colors.White.ToColor());
      ItemView.SetPadding(Dimensions.Padding);

			_webView = ViewBuilder.CreateView<AppWebView>(_context, ViewBuilder.Match, ViewBuilder.Wrap);
      // OutsideOverlay draws any scroll bar over the padding area, so it takes no width from the
      // page content.
      _webView.ScrollBarStyle = ScrollbarStyles.OutsideOverlay;
			itemView.AddView(_webView);
		}

		/// <summary>
		/// A null colour is ignored and the current background stays: the constructor's white, or
		/// the last non-null colour applied here.
		/// </summary>
		public Zaldenia.Core.UI.ZaldeniaColor BackgroundColor
		{
			set {
				if (value != null) {
					this.ItemView.SetBackgroundColor(value.ToColor());
				}
			}
		}
		protected override void Bind()
		{
			var set = this.CreateBindingSet<ColoredHtmlItemView, ColoredHtmlListItem>();
			set.Bind(_webView).For("Data").To(x => x.DisplayHtml);
			set.Bind(this).For("BackgroundColor").To(x => x.BackgroundColor);

			set.Apply();
		}
	}
}

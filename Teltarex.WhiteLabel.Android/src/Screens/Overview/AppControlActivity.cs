/*
 * Screen that shows HTML from the view model between a navigation bar with an error image header
 * and a footer with a continue button. The web view takes whatever height is left. The footer is
 * shown only while the view model provides a continue command.
 */
using Android.App;
using Android.Graphics;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using Teltarex.WhiteLabel.Android.Base;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;
using Teltarex.WhiteLabel.Core.UI;
using Teltarex.WhiteLabel.Core.ViewModels.Common;
using Teltarex.WhiteLabel.Android.Base.Common;

using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.UI;
using Zaldenia.Core.Commands;

using MvvmCross.Binding.BindingContext;

namespace Teltarex.WhiteLabel.Android.Screens.Overview {
	[Activity]
	public class AppControlActivity : AppActivity<AppControlViewModel> {
		private LinearLayout _footer;

		protected override void CreateView() {
			Color = Colors.White.ToColor();

			var navigationbar = this.CreateView<AppNavigationBar>(me: ViewBuilder.Match, other: ViewBuilder.Wrap);
			View.AddView(navigationbar);

			var image = this.CreateView<AppImageHeader>(me: ViewBuilder.Match, other: Dimensions.ImageHeaderHeight);
			image.SetBackgroundColor(Colors.Background.ToColor());
			image.SetOverlayColor(Colors.White.ToColor());
			image.SetHeaderImage(Images.Error.ToDrawable(), AppImageHeader.Size.Small);
			View.AddView(image);

			// Height 0 with weight 1 makes the web view fill the space between the header and the
			// footer.
			var webView = this.CreateView<AppWebView>(me: ViewBuilder.Match, other: 0);
			webView.SetBackgroundColor(global::Android.Graphics.Color.White);
			View.AddView(webView);
			webView.SetWeight(1f);

			_footer = this.CreateView<LinearLayout>(me: ViewBuilder.Match, other: ViewBuilder.Wrap);
			_footer.SetPadding(Dimensions.Padding);
			_footer.Orientation = Orientation.Vertical;
			View.AddView(_footer);

			var button = this.CreateView<AppButton>(me: ViewBuilder.Match, other: Dimensions.ButtonHeight);
			_footer.AddView(button);
			var set = this.CreateBindingSet<AppControlActivity, AppControlViewModel>();
			set.Bind(webView).For(nameof(AppWebView.Data)).To(x => x.DisplayHtml);
			// Binding the activity to C_Continue drives the Command setter, which hides the footer
			// when the command is null.
			set.Bind(this).For(nameof(Command)).To(x => x.C_Continue);
			set.Bind(button).For(nameof(AppButton.Command)).To(x => x.C_Continue);
			set.Apply();
		}

		/// <summary>
		/// Write-only; it exists only to toggle footer visibility from the binding.
		/// </summary>
		public ZaldeniaCommand Command { set => _footer.Visibility = value != null ? ViewStates.Visible : ViewStates.Gone; }
	}
}

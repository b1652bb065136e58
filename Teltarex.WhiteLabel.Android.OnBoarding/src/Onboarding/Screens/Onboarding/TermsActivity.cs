/*
 * Shows the terms screen: a scrollable column with a header image and the terms HTML, above a
 * footer that stays in place and holds a note and two buttons. CreateView builds every view in one
 * pass and then binds them to TermsViewModel. DisplayHtml fills the web view and T_SettingsInfo
 * fills the note. The accept and settings buttons run C_Accept and C_OpenSettings. The footer is
 * added to the root after the scroll view, so it stays at the bottom while the content scrolls.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Widget;
using Teltarex.WhiteLabel.Android.Base.Common;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using Teltarex.WhiteLabel.Core.ViewModels.Onboarding;
using Teltarex.WhiteLabel.Android.Base;
using AppImageHeader = Teltarex.WhiteLabel.Android.Base.UI.Elements.AppImageHeader;
using CoreColors = Teltarex.WhiteLabel.Core.UI.Colors;
using Zaldenia.Android.UI;
using Dimensions = Teltarex.WhiteLabel.Android.Base.Common.Resources.Dimensions;
using AppButton2 = Teltarex.WhiteLabel.Android.Base.UI.Elements.AppButton2;
using Zaldenia.Android.Base.Mvx;
using Zaldenia.Android.Base.Mvx.Extensions;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Commands;
using Teltarex.WhiteLabel.Android.Base.Contracts;
using Android.Webkit;

namespace Teltarex.WhiteLabel.Onboarding.Screens.Onboarding
{
	/// <summary>
	/// Locked to portrait like the other onboarding screens.
	/// </summary>
	[Activity (ScreenOrientation = ScreenOrientation.Portrait)]
	public class TermsActivity : AppActivity<TermsViewModel>
	{
		/// <summary>
		/// Footer text plus an accept button and a settings button; the settings button leads to
		/// the logging settings screen.
		/// </summary>
		TextView _footerText;
		/// <summary>
		/// Keeps the default AppButton2 style; only the settings button below is given a bordered
		/// look.
		/// </summary>
		AppButton2 _acceptButton;
		AppButton2 _settingsButton;

		/// <summary>
		/// Same layout as the wizard: a weighted scroll area with the header image and the terms
		/// text, and below it a strip that never scrolls away with the settings note and the two
		/// buttons.
		/// </summary>
		protected override void CreateView ()
		{
			View.Orientation = global::Android.Widget.Orientation.Vertical;

			// Height 0 and weight 1 give the scroll view only the height left once the footer is
			// measured, so the footer is never pushed off screen.
			var scrollView = this.CreateView<AndroidX.Core.Widget.NestedScrollView> (ViewBuilder.Match, 0);
			View.AddView (scrollView);
			scrollView.SetWeight (1);
			scrollView.SetBackgroundColor (CoreColors.White.ToColor ());

			var internalScrollView = this.CreateView<LinearLayout> (ViewBuilder.Match, ViewBuilder.Wrap);
			internalScrollView.Orientation = global::Android.Widget.Orientation.Vertical;
			// NestedScrollView takes a single child, so the header and the content go into this
			// inner column.
			scrollView.AddView (internalScrollView);

			var topBar = this.CreateView<AppImageHeader> (ViewBuilder.Match, Dimensions.ImageHeaderHeight);
			topBar.SetHeaderImage ("OnboardingTerms".ToDrawable (), ResourceUtil.HeaderSize (this));
			topBar.SetBackgroundColor (CoreColors.Background.ToColor ());
			internalScrollView.AddView (topBar);

			var contentView = this.CreateView<LinearLayout> (ViewBuilder.Match, ViewBuilder.Wrap);
			contentView.Orientation = global::Android.Widget.Orientation.Vertical;
			contentView.SetPadding (20.DpToPx ());
			internalScrollView.AddView (contentView);

			// Wrap height lets the web view size itself to its content inside the scrolling
			// column.
			var webView = this.CreateView<AppWebView> (ViewBuilder.Match, ViewBuilder.Wrap);
			contentView.AddView (webView);

			var acceptView = this.CreateView<LinearLayout> (ViewBuilder.Match, ViewBuilder.Wrap);
			acceptView.Orientation = global::Android.Widget.Orientation.Vertical;
			acceptView.SetPadding (20.DpToPx ());
			acceptView.SetBackgroundColor (CoreColors.White.ToColor ());
			// The elevation casts a shadow along the footer's edge over the scrolling content.
			acceptView.Elevation = 10.DpToPx ();
			View.AddView (acceptView);

			_footerText = this.CreateView<TextView> (ViewBuilder.Match, ViewBuilder.Wrap);
			_footerText.SetFont (Teltarex.WhiteLabel.Android.Base.Common.Resources.Fonts.Regular);
			_footerText.SetSize (Dimensions.LabelSize);
			_footerText.SetTextColor (CoreColors.Text.ToColor ());
			// The margin keeps the note apart from the accept button.
			_footerText.SetMarginBottom (Dimensions.Padding);
			acceptView.AddView (_footerText);

			_acceptButton = this.CreateView<AppButton2> (ViewBuilder.Match, Dimensions.ButtonHeight);
			acceptView.AddView (_acceptButton);

			_settingsButton = this.CreateView<AppButton2> (ViewBuilder.Match, Dimensions.ButtonHeight);
			_settingsButton.SetPublicButtonType (ButtonType.Border, ColorScheme.Primary);
			// The 8dp margin keeps the two stacked buttons apart.
			_settingsButton.SetMarginTop (8.DpToPx ());
			acceptView.AddView (_settingsButton);

			var set = this.CreateBindingSet<TermsActivity, TermsViewModel> ();
			// Data is named by a string, so renaming that property on AppWebView breaks the
			// binding without a compile error.
			set.Bind (webView).For ("Data").To (x => x.DisplayHtml);
			set.Bind (_footerText).For (v => v.Text).To (x => x.T_SettingsInfo);
			set.Bind (_acceptButton).For ("Command").To (x => x.C_Accept);
			set.Bind (_settingsButton).For ("Command").To (x => x.C_OpenSettings);
			// The bindings take effect only when Apply runs, after every view has been created.
			set.Apply ();
		}
	}
}

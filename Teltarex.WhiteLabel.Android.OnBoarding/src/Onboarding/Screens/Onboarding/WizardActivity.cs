/*
 * A portrait welcome screen for WizardViewModel. A scrolling area holds an image header and an
 * HTML web view, above a fixed bar with an accept button and an underlined demo button. Accept
 * runs C_StartApp. The demo button runs C_Preview and appears only when that command is non-null,
 * through the write-only HasDemo property bound to the same command.
 */
using Android.App;
using Android.Content.PM;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.Core.Widget;
using Teltarex.WhiteLabel.Android.Base;
using Teltarex.WhiteLabel.Android.Base.Common;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using Zaldenia.Android.Base.Mvx;
using Zaldenia.Android.Base.Mvx.Extensions;
using Zaldenia.Android.UI;
using Zaldenia.Core.Commands;
using CoreColors = Teltarex.WhiteLabel.Core.UI.Colors;
using Dimensions = Teltarex.WhiteLabel.Android.Base.Common.Resources.Dimensions;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using MvvmCross.Commands;
using Teltarex.WhiteLabel.Core.ViewModels.Onboarding;
using MvvmCross.Binding.BindingContext;
using static Zaldenia.Android.UI.ViewBuilder;

namespace Teltarex.WhiteLabel.Onboarding.Screens.Onboarding
{
	using ViewModel = WizardViewModel;

	[Activity (ScreenOrientation = ScreenOrientation.Portrait)]
	public class WizardActivity : AppActivity<ViewModel>
	{
		AppUnderlineButton _demoButton;

		protected override void CreateView ()
		{
			View.Orientation = global::Android.Widget.Orientation.Vertical;

			// The RelativeLayout root holds a single vertical LinearLayout, which does the actual
			// stacking.
			var rootView = this.CreateView<RelativeLayout> (Match, Match);
			View.AddView (rootView);

			var overflowView = this.CreateView<LinearLayout> (Match, Match);
			overflowView.Orientation = global::Android.Widget.Orientation.Vertical;
			rootView.AddView (overflowView);

			// A height of 0 with weight 1 gives the scroll view all the space above the accept
			// bar, so the bar stays at the bottom while the content scrolls.
			var scrollView = this.CreateView<NestedScrollView> (Match, 0);
			overflowView.AddView (scrollView);
			scrollView.SetWeight (1);
			scrollView.SetBackgroundColor (CoreColors.White.ToColor ());

			var internalScrollView = this.CreateView<LinearLayout> (Match, Wrap);
			internalScrollView.Orientation = global::Android.Widget.Orientation.Vertical;
			scrollView.AddView (internalScrollView);

			var topBar = this.CreateView<AppImageHeader> (Match, Dimensions.ImageHeaderHeight);
			// The header image is loaded from the "OnboardingWelcome" resource, sized by
			// ResourceUtil.HeaderSize for this activity.
			topBar.SetHeaderImage ("OnboardingWelcome".ToDrawable (), ResourceUtil.HeaderSize (this));
			topBar.SetBackgroundColor (CoreColors.Background.ToColor ());
			internalScrollView.AddView (topBar);

			var contentView = this.CreateView<LinearLayout> (Match, Wrap);
			contentView.Orientation = global::Android.Widget.Orientation.Vertical;
			internalScrollView.AddView (contentView);
			contentView.SetPadding (20.DpToPx ());

			var webView = this.CreateView<AppWebView> (Match, Wrap);
			contentView.AddView (webView);

            var acceptView = this.CreateView<LinearLayout> (Match, Wrap);
			acceptView.SetPadding (20.DpToPx ());
			acceptView.Orientation = global::Android.Widget.Orientation.Vertical;
			// Added to overflowView rather than inside the scroll view, so the buttons never
			// scroll away.
			overflowView.AddView (acceptView);

            var acceptButton = this.CreateView<AppButton2> (Match, Dimensions.ButtonHeight);
			// Kept in a field because the HasDemo setter changes its visibility after creation.
			_demoButton = this.CreateView<AppUnderlineButton> (Match, Dimensions.ButtonHeight);
			_demoButton.SetMarginTop (4.DpToPx ());

            acceptView.SetBackgroundColor (CoreColors.White.ToColor ());
			acceptView.AddView (acceptButton);
			acceptView.AddView (_demoButton);

			var set = this.CreateBindingSet<WizardActivity, ViewModel> ();

			set.Bind (webView).For ("Data").To (x => x.DisplayHtml);

			set.Bind (acceptButton).For ("Command").To (x => x.C_StartApp);

            // The HasDemo setter uses _demoButton, so this binding is applied only after that
            // button exists.
            set.Bind (this).For ("HasDemo").To (x => x.C_Preview);
            set.Bind (_demoButton).For ("Command").To (x => x.C_Preview);

			set.Apply ();
		}

		public ZaldeniaCommand HasDemo {
			// A null C_Preview sets the button to Gone, so it takes no space. Any non-null command
			// makes it Visible.
			set => _demoButton.Visibility = value == null ? ViewStates.Gone : ViewStates.Visible;
		}
	}
}

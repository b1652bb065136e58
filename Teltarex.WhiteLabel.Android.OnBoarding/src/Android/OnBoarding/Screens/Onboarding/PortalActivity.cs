/*
 * A portrait onboarding screen for PortalViewModel. It gives the base OnboardingActivity the
 * header image and the portal header size, and binds view-model values to the controls that base
 * exposes.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Widget;
using Android.Webkit;
using Zaldenia.Android.Base.Mvx.Extensions;
using MvvmCross.Commands;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using AndroidX.Core.Widget;
using Teltarex.WhiteLabel.Core;
using Teltarex.WhiteLabel.Android.Base;
using Teltarex.WhiteLabel.Android.Base.Common;
using Teltarex.WhiteLabel.Android.Base.UI.Elements;
using AppImageHeader = Teltarex.WhiteLabel.Android.Base.UI.Elements.AppImageHeader;
using CoreColors = Teltarex.WhiteLabel.Core.UI.Colors;
using Dimensions = Teltarex.WhiteLabel.Android.Base.Common.Resources.Dimensions;
using Teltarex.WhiteLabel.Android.OnBoarding.Base;
using ViewModel = Teltarex.WhiteLabel.Core.ViewModels.Onboarding.PortalViewModel;
using MvvmCross.Binding.BindingContext;
using Teltarex.WhiteLabel.Android.Base.Common.ValueConverters;

namespace Teltarex.WhiteLabel.Android.Onboarding.Screens.Onboarding
{
	[Activity (ScreenOrientation = ScreenOrientation.Portrait)]
	public class PortalActivity : OnboardingActivity<ViewModel>
	{
		/// <summary>
		/// Read from the view model's Image each time the base asks, converted with ToDrawable.
		/// </summary>
		protected override Drawable HeaderImage => ViewModel.Image.ToDrawable ();
		/// <summary>
		/// Has no initializer or setter, so it stays null.
		/// </summary>
		protected override Drawable ContentImage { get; }
		protected override AppImageHeader.Size HeaderSize => AppImageHeader.Size.Portal;

		/// <summary>
		/// Help in the top bar, the HTML body, and the login command on both the button and the
		/// Ideal button (shown only while the login command converts to visible).
		/// </summary>
		protected override void Bind ()
		{
			var set = this.CreateBindingSet<PortalActivity, ViewModel> ();
			set.Bind (TopBar).For ("Help").To (x => x.C_Help);
			// The web view's Data is bound to DisplayHtml, so the body follows that property.
			set.Bind (WebView).For ("Data").To (x => x.DisplayHtml);
			set.Bind (Button).For ("Command").To (x => x.C_Login);
			// Visibility and command of Ideal are both bound to C_Login. Button carries the same
			// command, whatever visibility the converter produces for Ideal.
			set.Bind (Ideal).For ("Visibility").To (x => x.C_Login).WithConversion (new ZaldeniaCommandToVisibilityConverter ());
			set.Bind (Ideal).For ("Command").To (x => x.C_Login);
			set.Apply ();
		}
	}
}

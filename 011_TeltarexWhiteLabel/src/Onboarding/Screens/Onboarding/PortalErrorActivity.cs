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
using App = Teltarex.WhiteLabel.Android.Base.App;
using Teltarex.WhiteLabel.Android.OnBoarding.Base;
using ViewModel = Teltarex.WhiteLabel.Core.ViewModels.Onboarding.PortalErrorViewModel;
using PortalViewModel = Teltarex.WhiteLabel.Core.ViewModels.Onboarding.PortalViewModel;

namespace Teltarex.WhiteLabel.Onboarding.Screens.Onboarding
{
	[Activity (ScreenOrientation = ScreenOrientation.Portrait)]
	public class PortalErrorActivity : OnboardingActivity<ViewModel>
	{
		/// <summary>
		/// Casts the view model to PortalViewModel to reuse its header image, so this screen only
		/// works while PortalErrorViewModel derives from PortalViewModel; otherwise the cast
		/// throws.
		/// </summary>
		protected override Drawable HeaderImage => ((PortalViewModel)ViewModel).Image.ToDrawable ();
		/// <summary>
		/// Left with no setter and no initializer, so it is always null.
		/// </summary>
		protected override Drawable ContentImage { get; }
		/// <summary>
		/// Uses the same header size as the portal screen, so the error screen keeps the portal's
		/// layout.
		/// </summary>
		protected override AppImageHeader.Size HeaderSize => AppImageHeader.Size.Portal;
	}
}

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
using Zaldenia.Android.Utils.Extensions;
using Zaldenia.Android.UI;
using Dimensions = Teltarex.WhiteLabel.Android.Base.Common.Resources.Dimensions;
using AppButton2 = Teltarex.WhiteLabel.Android.Base.UI.Elements.AppButton2;
using Zaldenia.Android.Base.Mvx;
using Zaldenia.Android.Base.Mvx.Extensions;
using Teltarex.WhiteLabel.Android.Base.Common.System.Attributes;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Commands;
using Android.Webkit;
using WebRoutes = Teltarex.WhiteLabel.Core.WebProvider.WebRoutes;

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
		AppButton2 _acceptButton;
		AppButton2 _settingsButton;
	}
}

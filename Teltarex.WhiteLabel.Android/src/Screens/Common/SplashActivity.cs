/*
 * Launcher splash screen. On a full-screen layout it shows the brand logo at half the screen width
 * and a white progress circle. The logo tint and vertical position come from resource values, and
 * the margins of the logo and progress circle depend on that position. OnCreate waits until the
 * INotifications module has been registered.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using Zaldenia.Android.Utils;
using Zaldenia.Android.Base.Mvx.Lifecycle;
using Teltarex.WhiteLabel.Core.ViewModels.Common;
using Teltarex.WhiteLabel.Core.UI;
using Zaldenia.Android.UI;
using Zaldenia.Android.Widget.Progress;
using Zaldenia.Android.Base.Mvx.Extensions;
using Teltarex.WhiteLabel.Android.Base.Common;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using Zaldenia.Android.Base.Abstractions.Modules.Notifications;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Android.Base.Common.Resources;

namespace Teltarex.WhiteLabel.Android.Screens.Common {
	/// <summary>
	/// NoHistory keeps the splash out of the back stack once another activity starts.
	/// </summary>
	[Activity( Theme = "@style/AppTheme.BrandedLaunch", MainLauncher = true, NoHistory = true, ScreenOrientation = ScreenOrientation.Portrait )]
	[MvxActivityPresentation]
	public class SplashActivity : BaseSplash<SplashViewModel> {
		protected override async void OnCreate( Bundle bundle ) {
			base.OnCreate( bundle );

			// Polls every 50 ms; because OnCreate is async void, the activity lifecycle continues
			// while this loop waits.
			while (Zaldenia.Core.Modules.GetModule<INotifications>() == null) {
				await Task.Delay(50);
			}
		}

		protected override void CreateUi() {
			var view = this.CreateView<RelativeLayout>(ViewBuilder.Match, ViewBuilder.Match);
			view.SetPadding(8.DpToPx(), 0);
			
			var logo = this.CreateView<ImageView>(ScreenUtils.GetScreenWidth() / 2, ViewBuilder.Wrap);
			logo.SetImageDrawable(Core.UI.Images.SplashLogo.ToDrawable());

			var logoColor = ResourceUtil.LogoColor(this);
			// The tint is applied only when the resources define a logo color; otherwise the
			// drawable keeps its own colors.
			if(logoColor != null) {
				logo.SetColorFilter(logoColor.ToColor());
			}
			view.AddView(logo);

			var yAlign = ResourceUtil.YPos(this);
			logo.AlignToParent(ViewProperties.XAlign.Middle, yAlign);
			// Top or bottom placement gets a 70 dp margin from that edge; any other alignment,
			// such as middle, gets no extra margin.
			switch (yAlign) {
				case ViewProperties.YAlign.Bottom: logo.SetMarginBottom(70.DpToPx()); break;
				case ViewProperties.YAlign.Top: logo.SetMarginTop(70.DpToPx()); break;
			}

			var loader = this.CreateView<CircleProgressView>(Dimensions.ButtonLoaderSize);
			loader.SetThickness(3);
			loader.SetColor(Core.UI.Colors.White.ToColor());
			view.AddView(loader);
			loader.AlignToParent(ViewProperties.XAlign.Middle, ViewProperties.YAlign.Bottom);
			// Example: with the logo at the bottom, the circle sits 20 dp from the bottom, below
			// the logo. For any other logo position, it sits 90 dp up.
			loader.SetMarginBottom(yAlign == ViewProperties.YAlign.Bottom ? 20.DpToPx() : 90.DpToPx());

			SetContentView(view);
		}
	}
}

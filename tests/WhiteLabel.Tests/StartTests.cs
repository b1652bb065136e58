using Teltarex.WhiteLabel.Core;
using Teltarex.WhiteLabel.Core.Controllers;
using Teltarex.WhiteLabel.Core.ViewModels.Common;
using Teltarex.WhiteLabel.Core.ViewModels.Onboarding;

namespace WhiteLabel.Tests
{
    public class StartTests
    {
        [Fact]
        public async Task Launcher_opens_splash_then_wizard_and_preview_opens_main_with_banner_and_tabs()
        {
            var main = await AppHost.Demo();

            Assert.Equal(["SplashActivity", "WizardActivity"], AppHost.Resumed.Take(2));
            Assert.NotNull(AppHost.Wizard?.C_Preview);
            string screen = null;
            var mainActivity = await AppHost.WaitFor(() => Android.App.ActivityHost.Activities.FirstOrDefault(a => a.GetType().Name == "MainActivity"));
            await AppHost.OnMain(() => screen = Android.Views.ViewTreePrinter.Print(mainActivity.Window.DecorView));
            Assert.Contains("AppWarningBar", screen);
            Assert.Contains("AppTabBar #mainActivityTabs", screen);
            Assert.True(main.DemoModusActive);
            Assert.Equal(DemoMode.Preview, LoginController.Instance.DemoModusActive);
        }
    }
}

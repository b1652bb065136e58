using Teltarex.WhiteLabel.Core;
using Teltarex.WhiteLabel.Core.Controllers;
using Teltarex.WhiteLabel.Core.ViewModels.Common;
using Teltarex.WhiteLabel.Core.ViewModels.Onboarding;

namespace WhiteLabel.Tests
{
    public class StartTests
    {
        [Fact]
        public async Task Start_syncs_the_cms_and_demo_preview_opens_main_with_the_banner()
        {
            await AppHost.Start();
            var wizard = await AppHost.Screen<WizardViewModel>(w => w.C_Preview != null);
            Assert.NotNull(wizard?.C_Preview);

            wizard.C_Preview.Execute(null);

            var main = await AppHost.Screen<MainViewModel>();
            Assert.NotNull(main);
            Assert.True(main.DemoModusActive);
            Assert.Equal(DemoMode.Preview, LoginController.Instance.DemoModusActive);
        }
    }
}

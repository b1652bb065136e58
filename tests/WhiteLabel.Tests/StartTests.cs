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
            var main = await AppHost.Demo();

            Assert.NotNull(AppHost.Wizard?.C_Preview);
            Assert.NotNull(main);
            Assert.True(main.DemoModusActive);
            Assert.Equal(DemoMode.Preview, LoginController.Instance.DemoModusActive);
        }
    }
}

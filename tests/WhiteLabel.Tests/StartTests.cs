using Teltarex.WhiteLabel.Core;
using Teltarex.WhiteLabel.Core.Controllers;
using Teltarex.WhiteLabel.Core.ViewModels.Common;
using Teltarex.WhiteLabel.Core.ViewModels.Onboarding;
using Android.Views;
using MvvmCross.Platforms.Android.Presenters;
using MvvmCross.Platforms.Android.Views;
using Ins = Teltarex.WhiteLabel.Core.ViewModels.Insurance;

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

        /// <summary>The view models of the pages the screen's pagers show (a tab, its inner tab, its year).</summary>
        private static Type[] ShownPages(View root) => ViewTreePrinter.VisibleViews(root).OfType<AndroidX.ViewPager.Widget.ViewPager>()
            .Select(p => ((p.Adapter as MvxFragmentPagerAdapter)?.GetItem(p.CurrentItem) as IMvxAndroidView)?.ViewModel?.GetType()).ToArray();

        [Theory]
        [InlineData("Overview_Detail_OwnRiskLeft_Action", typeof(Ins.OwnRiskTabViewModel))]
        [InlineData("Overview_Detail_PolicyNewYearAction", typeof(Ins.Policies.SecondYearDetailViewModel))]
        public async Task Overview_notice_button_opens_the_insurance_page_its_action_names(string button, Type page)
        {
            // The home tab loaded afresh, as at a start: SettingsTests leave the demo while it still
            // loads, and the policy fetch that then fails stays cached for the next preview.
            var main = await AppHost.Demo(afresh: true);
            var mainActivity = await AppHost.WaitFor(() => Android.App.ActivityHost.Activities.FirstOrDefault(a => a is IMvxAndroidView v && v.ViewModel == main));
            var root = mainActivity.Window.DecorView;

            // The notice's button once the notices are listed, as a user taps it.
            Assert.True(await AppHost.WaitFor(() => ViewTreePrinter.FindByText(root, button) != null && ViewTreePrinter.Tap(root, button), tapped => tapped));

            var shown = await AppHost.WaitFor(() => ShownPages(root), pages => pages.Contains(page));
            Assert.Contains(typeof(Ins.OverviewViewModel), shown);
            Assert.Contains(page, shown);
        }
    }
}

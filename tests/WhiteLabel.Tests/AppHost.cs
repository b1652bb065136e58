using System.IO;
using MvvmCross;
using Teltarex.WhiteLabel.Core;
using Teltarex.WhiteLabel.Core.EnvironmentService;
using Zaldenia.Core.Services;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WhiteLabel.Tests
{
    /// <summary>
    /// Starts the app once for the test run, the way the Android host does: the app's Application
    /// with its modules, then the splash, which syncs from the CMS stand-in and opens the first page.
    /// </summary>
    public static class AppHost
    {
        private static Task _started;
        private static object _appeared;

        /// <summary>The wizard the splash opened for a new user, whose preview started the demo.</summary>
        public static Teltarex.WhiteLabel.Core.ViewModels.Onboarding.WizardViewModel Wizard { get; private set; }

        public static IZaldeniaNavigationService Navigation => Mvx.IoCProvider.Resolve<IZaldeniaNavigationService>();

        public static Task Start() => _started ??= DoStart();

        private static async Task DoStart()
        {
            var data = Directory.CreateTempSubdirectory("whitelabel-tests-").FullName;
            System.Environment.SetEnvironmentVariable("ZALDENIA_DATA_FOLDER", data);
            await new TestApplication().Start();
        }

        /// <summary>
        /// The app in demo mode ("preview" on the wizard), on the main screen with its tabs loaded,
        /// as the main screen's view does when it appears.
        /// </summary>
        public static async Task<Teltarex.WhiteLabel.Core.ViewModels.Common.MainViewModel> Demo()
        {
            await Start();
            var main = Navigation.GetViewModel<Teltarex.WhiteLabel.Core.ViewModels.Common.MainViewModel>();
            if (main == null)
            {
                var wizard = await Screen<Teltarex.WhiteLabel.Core.ViewModels.Onboarding.WizardViewModel>(w => w.C_Preview != null);
                Wizard = wizard;
                wizard.C_Preview.Execute(null);
                main = await Screen<Teltarex.WhiteLabel.Core.ViewModels.Common.MainViewModel>();
            }
            if (_appeared != main)
            {
                _appeared = main;
                main.ViewAppearing();
            }
            return main;
        }

        /// <summary>Waits until <paramref name="condition"/> holds, at most <paramref name="seconds"/>.</summary>
        public static async Task<T> WaitFor<T>(Func<T> value, Func<T, bool> condition = null, int seconds = 20)
        {
            var until = DateTime.UtcNow.AddSeconds(seconds);
            T current = value();
            while (!(condition?.Invoke(current) ?? current != null) && DateTime.UtcNow < until)
            {
                await Task.Delay(50);
                current = value();
            }
            return current;
        }

        public static Task<T> Screen<T>(Func<T, bool> condition = null) where T : class
            => WaitFor(() => Navigation.GetViewModel<T>(), v => v != null && (condition?.Invoke(v) ?? true));
    }

    /// <summary>The Core part of the host's PlatformApplication: the modules that build so far.</summary>
    [Teltarex.WhiteLabel.Core.Attributes.TeltarexCmsConfiguration]
    [Teltarex.WhiteLabel.Core.Attributes.TeltarexAppcenterConfiguration]
    [Teltarex.WhiteLabel.Core.Attributes.TeltarexFirebaseAnalyticsConfiguration]
    public class TestApplication : Teltarex.WhiteLabel.Core.Application
    {
        protected override void OverrideServices()
            => Register<IEnvironmentService>(new Teltarex.WhiteLabel.Android.Helpers.EnvironmentService());

        protected override Type[] GetPlatFormModuleTypes() =>
        [
            typeof(AppCore),
            typeof(AppChat),
            typeof(CareCosts),
            typeof(ChatBot),
            typeof(CommonCore),
            typeof(TeltarexDebug),
            typeof(DeclarationModule),
            typeof(Insurance),
            typeof(Onboarding),
            typeof(PatientTransport),
            typeof(SelfArrangeModule),
        ];
    }
}

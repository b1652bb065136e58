using System.IO;
using Xunit.Abstractions;
using MvvmCross;
using Teltarex.WhiteLabel.Core;
using Teltarex.WhiteLabel.Core.EnvironmentService;
using Teltarex.WhiteLabel.Core.Controllers;
using Teltarex.WhiteLabel.Core.BL.Messages;
using Zaldenia.Core.Services;

[assembly: CollectionBehavior(DisableTestParallelization = true)]
[assembly: TestCollectionOrderer("WhiteLabel.Tests.ByName", "WhiteLabel.Tests")]
[assembly: TestCaseOrderer("WhiteLabel.Tests.ByName", "WhiteLabel.Tests")]

namespace WhiteLabel.Tests
{
    /// <summary>
    /// The tests share the one app a run starts, so they run in one fixed order (by name) rather than
    /// in the hash order that changes from run to run: a run can be repeated as it was.
    /// </summary>
    public class ByName : ITestCollectionOrderer, Xunit.Sdk.ITestCaseOrderer
    {
        public IEnumerable<ITestCollection> OrderTestCollections(IEnumerable<ITestCollection> collections)
            => collections.OrderBy(c => c.DisplayName, StringComparer.Ordinal);

        public IEnumerable<TTestCase> OrderTestCases<TTestCase>(IEnumerable<TTestCase> testCases) where TTestCase : Xunit.Abstractions.ITestCase
            => testCases.OrderBy(t => t.DisplayName, StringComparer.Ordinal);
    }

    /// <summary>
    /// Starts the app once for the test run, the way the Android host does: the app's Application
    /// with its modules, then the splash, which syncs from the CMS stand-in and opens the first page.
    /// </summary>
    public static class AppHost
    {
        private static Task _started;

        /// <summary>The wizard the splash opened for a new user, whose preview started the demo.</summary>
        public static Teltarex.WhiteLabel.Core.ViewModels.Onboarding.WizardViewModel Wizard { get; private set; }

        public static IZaldeniaNavigationService Navigation => Mvx.IoCProvider.Resolve<IZaldeniaNavigationService>();

        public static Task Start() => _started ??= DoStart();

        private static readonly System.Collections.Concurrent.BlockingCollection<Action> Work = new();

        /// <summary>The screens (activities) in the order they came up.</summary>
        public static readonly List<string> Resumed = new();

        /// <summary>
        /// Starts the app on its own main thread, as the launcher does: the app's [Application]
        /// class, then the activity marked MainLauncher; the thread then runs the main looper.
        /// </summary>
        private static Task DoStart()
        {
            var data = Directory.CreateTempSubdirectory("whitelabel-tests-").FullName;
            System.Environment.SetEnvironmentVariable("ZALDENIA_DATA_FOLDER", Path.Combine(data, "zaldenia"));
            Android.App.ActivityHost.DataRoot = Path.Combine(data, "android");
            var app = typeof(Teltarex.WhiteLabel.Android.MainApplication);
            var started = new TaskCompletionSource();
            Android.App.ActivityHost.ActivityResumed += (_, activity) => { lock (Resumed) Resumed.Add(activity.GetType().Name); };
            new Thread(() =>
            {
                Android.App.MainThreadContext.Install();
                try
                {
                    Android.App.ActivityHost.StartApplication(app);
                    Android.App.ActivityHost.Launch(Android.App.ActivityHost.FindLauncherActivity(app.Assembly));
                    started.SetResult();
                }
                catch (Exception e)
                {
                    started.SetException(e);
                    return;
                }
                while (true)
                {
                    while (Work.TryTake(out var work))
                        work();
                    try { Android.App.ActivityHost.Pump(); }
                    catch (Exception e) { Console.Error.WriteLine(e); }
                    Thread.Sleep(10);
                }
            }) { IsBackground = true, Name = "main" }.Start();
            return started.Task;
        }

        /// <summary>Runs <paramref name="action"/> on the app's main thread, as a touch does.</summary>
        public static Task OnMain(Action action)
        {
            var done = new TaskCompletionSource();
            Work.Add(() =>
            {
                try { action(); done.SetResult(); }
                catch (Exception e) { done.SetException(e); }
            });
            return done.Task;
        }

        /// <summary>
        /// The app in demo mode ("preview" on the wizard), on the main screen with its tabs loaded,
        /// as the main screen's view does when it appears. A test that left another demo or an
        /// emptied stack (a notice, a flow's end) is followed by the preview's main again; so is the
        /// preview's own main when <paramref name="afresh"/> (its tabs load again from cleared caches).
        /// </summary>
        public static async Task<Teltarex.WhiteLabel.Core.ViewModels.Common.MainViewModel> Demo(bool afresh = false)
        {
            await Start();
            var main = Navigation.GetViewModel<Teltarex.WhiteLabel.Core.ViewModels.Common.MainViewModel>();
            var mode = LoginController.Instance.DemoModusActive;
            if (main != null && mode == DemoMode.Preview && !afresh)
                return main;
            if (mode == DemoMode.Off)
            {
                // A signed-in user or the blocked screen (the live tests) is left as logging out for good does: the splash opens the wizard.
                await Started();
                if (Navigation.GetViewModel<Teltarex.WhiteLabel.Core.ViewModels.Onboarding.WizardViewModel>() == null)
                    await OnMain(() => LoginController.LogoutAndClearStack());
                var wizard = await Screen<Teltarex.WhiteLabel.Core.ViewModels.Onboarding.WizardViewModel>(w => w.C_Preview != null);
                Wizard = wizard;
                await OnMain(() => wizard.C_Preview.Execute(null));
            }
            else
            {
                // As the splash does at a start: no data cached in the other demo is kept.
                await AppCore.ClearAllCacheData();
                LoginController.Instance.DemoModusActive = DemoMode.Preview;
                await OnMain(() => LoginController.NavigateToMain(true));
            }
            return await Screen<Teltarex.WhiteLabel.Core.ViewModels.Common.MainViewModel>(m => m != main);
        }

        /// <summary>The PIN the stand-in user creates when signing in.</summary>
        public const string Pin = "27183";

        /// <summary>
        /// The stand-in user signed in (not the demo), on main, ready for links: as a new user does it, through the wizard, the
        /// terms, the portal's login (the browser stand-in loads the gateway stand-in's sign-in page, whose
        /// redirect completes the login) and the PIN, created twice. Returns the signed-in main at once when
        /// there is one, unless <paramref name="anew"/> asks for a new sign-in.
        /// </summary>
        public static async Task<Teltarex.WhiteLabel.Core.ViewModels.Common.MainViewModel> SignIn(bool anew = false)
        {
            await Start();
            var main = Navigation.GetViewModel<Teltarex.WhiteLabel.Core.ViewModels.Common.MainViewModel>();
            if (!anew && main != null && LoginController.Instance.DemoModusActive == DemoMode.Off && LoginController.Instance.IsLoggedIn)
                return await Asked(main);

            await TapText((await Portal()).C_Login.Text);
            await EnterPin(Teltarex.WhiteLabel.Core.PincodeMode.Create, Pin);
            await EnterPin(Teltarex.WhiteLabel.Core.PincodeMode.Repeat, Pin);
            return await Asked(await Screen<Teltarex.WhiteLabel.Core.ViewModels.Common.MainViewModel>(m => m != main));
        }

        /// <summary>
        /// The portal's login screen as a new user reaches it: the wizard (a demo or an earlier user is removed
        /// first, as logging out for good does), then the terms.
        /// </summary>
        public static async Task<Teltarex.WhiteLabel.Core.ViewModels.Onboarding.PortalViewModel> Portal()
        {
            await Started();
            var before = Navigation.GetViewModel<Teltarex.WhiteLabel.Core.ViewModels.Onboarding.WizardViewModel>();
            await OnMain(() => LoginController.LogoutAndClearStack());
            var wizard = await Screen<Teltarex.WhiteLabel.Core.ViewModels.Onboarding.WizardViewModel>(w => w != before && w.C_StartApp.CanExecute(null));
            await TapText(wizard.C_StartApp.Text);
            await TapText((await Screen<Teltarex.WhiteLabel.Core.ViewModels.Onboarding.TermsViewModel>(t => t.C_Accept != null)).C_Accept.Text);
            return await Screen<Teltarex.WhiteLabel.Core.ViewModels.Onboarding.PortalViewModel>(p => p.C_Login?.CanExecute(null) == true);
        }

        /// <summary>The start has opened its first screen after the splash.</summary>
        private static Task Started()
            => WaitFor(() => Navigation.Stack.LastOrDefault(), v => v != null && v is not Teltarex.WhiteLabel.Core.ViewModels.Common.SplashViewModel);

        /// <summary>
        /// Opens the live chat over the screen in front, as its view does (it appears); its question about
        /// notifications (at most once per ten days) is answered no, which starts the chat.
        /// </summary>
        public static async Task<Teltarex.WhiteLabel.Core.ViewModels.AppChat.ChatViewModel> OpenLiveChat()
        {
            await OnMain(() => Navigation.Navigate<Teltarex.WhiteLabel.Core.ViewModels.AppChat.ChatViewModel>());
            var chat = await Screen<Teltarex.WhiteLabel.Core.ViewModels.AppChat.ChatViewModel>(c => c.Header != null);
            await OnMain(chat.ViewAppeared);
            Zaldenia.Core.ViewModels.DialogViewModel Ask() => Navigation.GetViewModels<Zaldenia.Core.ViewModels.DialogViewModel>()
                .FirstOrDefault(d => d.Title == Zaldenia.Core.Extensions.Translate("AppChat_NotificationWarning_Title"));
            await WaitFor(() => Ask() != null || !chat.ChatDisabled || chat.HasError, either => either);
            if (Ask() is { } dialog)
                await TapText(dialog.Commands[0].Text);
            return chat;
        }

        /// <summary>Taps the PIN's digits on the PIN screen once it asks in <paramref name="mode"/>.</summary>
        public static async Task EnterPin(Teltarex.WhiteLabel.Core.PincodeMode mode, string pin)
        {
            await Screen<Teltarex.WhiteLabel.Core.ViewModels.Security.CodeViewModel>(c => c.Mode == mode && c.EnteredCodeLength == 0 && c.C_EnterCode?.CanExecute(null) == true);
            foreach (var digit in pin)
                await TapText(digit.ToString());
        }

        /// <summary>
        /// Taps the view showing <paramref name="text"/> on the screen in front (the newest dialog, else the top
        /// activity), as the host's "tap" does, once there is one that takes the tap.
        /// </summary>
        public static async Task TapText(string text)
        {
            var tapped = await WaitFor(() =>
            {
                var root = Android.App.ActivityHost.Dialogs.LastOrDefault()?.Window.DecorView ?? Android.App.ActivityHost.Current?.Window.DecorView;
                // The first view showing it whose tap someone takes (a dialog's title may show its button's text).
                return root != null && Android.Views.ViewTreePrinter.VisibleViews(root).Where(v => Android.Views.ViewTreePrinter.TextOf(v) == text).Any(Android.Views.ViewTreePrinter.Tap);
            }, done => done);
            Assert.True(tapped, $"Nothing to tap showing \"{text}\" on {Android.App.ActivityHost.Current?.GetType().Name}");
        }

        /// <summary>
        /// The demo's main screen once its view has appeared (the view calls ViewAppeared); links and
        /// pushes wait for that (AppData.EnsureMainIsVisible waits on MainViewModel.SaveToNavigate).
        /// </summary>
        public static async Task<Teltarex.WhiteLabel.Core.ViewModels.Common.MainViewModel> ShownDemo()
        {
            var main = await Demo();
            if (!main.SaveToNavigate)
            {
                await OnMain(main.ViewAppeared);
                await WaitFor(() => main.SaveToNavigate, shown => shown);
            }
            return main;
        }

        /// <summary>The persistent demo (debug environment chooser "Demo mode"): the main screen as a user sees it.</summary>
        public static async Task<Teltarex.WhiteLabel.Core.ViewModels.Common.MainViewModel> DebugDemo()
        {
            var preview = await ShownDemo();
            await AppCore.ClearAllCacheData();
            LoginController.Instance.DemoModusActive = DemoMode.Debug;
            await OnMain(() => LoginController.NavigateToMain(true));
            // Leaving main with all its tabs takes a while on a busy machine.
            return await WaitFor(() => Navigation.GetViewModel<Teltarex.WhiteLabel.Core.ViewModels.Common.MainViewModel>(), m => m != null && m != preview, 40);
        }

        /// <summary>
        /// The persistent demo's main screen, shown and ready for links. Unlike the preview it asks once
        /// whether to allow notifications; the user says no (the default).
        /// </summary>
        public static async Task<Teltarex.WhiteLabel.Core.ViewModels.Common.MainViewModel> ShownDebugDemo() => await Asked(await DebugDemo());

        /// <summary>
        /// Main, shown and ready for links, once the user said no to its one question whether to allow
        /// notifications (the persistent demo and a signed-in user get it).
        /// </summary>
        private static async Task<Teltarex.WhiteLabel.Core.ViewModels.Common.MainViewModel> Asked(Teltarex.WhiteLabel.Core.ViewModels.Common.MainViewModel main)
        {
            if (!main.SaveToNavigate)
                await OnMain(main.ViewAppeared);
            var asked = await WaitFor(() => Navigation.GetViewModel<Zaldenia.Core.ViewModels.DialogViewModel>(), d => d != null || main.SaveToNavigate);
            if (asked != null)
                await OnMain(() => asked.Commands.First().Execute(null));
            await WaitFor(() => main.SaveToNavigate, shown => shown);
            return main;
        }

        /// <summary>
        /// Taps the last matching button of a chat once it can be tapped: its command comes with the
        /// message's answer, and the flow turns its buttons off while it adds messages.
        /// </summary>
        public static async Task Tap(IEnumerable<IMessageItem> items, Func<ButtonMessage, bool> which = null)
        {
            var tapped = await WaitFor(() =>
            {
                var button = items.ToArray().OfType<ButtonMessage>().LastOrDefault(b => which?.Invoke(b) ?? true);
                if (button?.Command?.CanExecute(button) != true)
                    return false;
                button.Command.Execute(button);
                return true;
            }, done => done);
            Assert.True(tapped, "No button could be tapped: " + string.Join(", ", items.ToArray().Select(i => i.GetType().Name + (i is ButtonMessage b ? ":" + b.Command?.Text : "")))
                + " on " + string.Join(", ", Navigation.Stack.Select(v => v.GetType().Name)));
        }

        /// <summary>
        /// A user's tap on the view showing <paramref name="text"/> in the window on top (the newest
        /// dialog, else the top activity), as the host does, once a view showing it takes the tap.
        /// </summary>
        public static Task<bool> TapView(string text) => WaitFor(() =>
        {
            var window = Android.App.ActivityHost.Dialogs.LastOrDefault()?.Window ?? Android.App.ActivityHost.Current?.Window;
            return window != null && Android.Views.ViewTreePrinter.Tap(window.DecorView, text);
        }, tapped => tapped);

        /// <summary>Opens a screen on the app's main thread, as a view does.</summary>
        public static Task Open<T>() where T : class, MvvmCross.ViewModels.IMvxViewModel => OnMain(() => Navigation.Navigate<T>());

        /// <summary>Closes a screen on the app's main thread, as a view does, and waits until it is gone.</summary>
        public static async Task Shut<T>() where T : class, MvvmCross.ViewModels.IMvxViewModel
        {
            await OnMain(() => Navigation.Close<T>());
            await WaitFor(() => Navigation.GetViewModel<T>(), v => v == null);
        }

        /// <summary>Closes every open screen of the given types on the app's main thread, as a view does.</summary>
        public static async Task CloseAll(params Type[] types)
        {
            foreach (var type in types)
                while (Navigation.GetViewModel(type) is { } open)
                    await OnMain(() => Navigation.Close(open));
        }

        /// <summary>
        /// Waits until <paramref name="condition"/> holds, at most <paramref name="seconds"/>; the screen
        /// is read on the app's main thread, where the app changes it.
        /// </summary>
        public static async Task<T> WaitFor<T>(Func<T> value, Func<T, bool> condition = null, int seconds = 20)
        {
            await Start();
            var until = DateTime.UtcNow.AddSeconds(seconds);
            while (true)
            {
                T current = default;
                var met = false;
                await OnMain(() =>
                {
                    current = value();
                    met = condition?.Invoke(current) ?? current != null;
                });
                if (met || DateTime.UtcNow >= until)
                    return current;
                await Task.Delay(50);
            }
        }

        /// <summary>The window of the activity that shows <paramref name="viewModel"/>.</summary>
        public static Android.Views.Window WindowOf(object viewModel)
            => Android.App.ActivityHost.Activities.OfType<MvvmCross.Platforms.Android.Views.IMvxAndroidView>().Single(a => ReferenceEquals(a.ViewModel, viewModel)) is Android.App.Activity a ? a.Window : null;

        public static Task<T> Screen<T>(Func<T, bool> condition = null) where T : class
            => WaitFor(() => Navigation.GetViewModel<T>(), v => v != null && (condition?.Invoke(v) ?? true));

        /// <summary>The visible texts of the screen in front, one a line in tree order (a row's label, then its value).</summary>
        public static string ScreenTexts() => string.Join("\n", Android.Views.ViewTreePrinter.VisibleViews(Android.App.ActivityHost.Current?.Window.DecorView)
            .Select(Android.Views.ViewTreePrinter.TextOf).Where(t => !string.IsNullOrEmpty(t)));

        /// <summary>The repository root (the folder holding stubs/), above the tests' folder.</summary>
        public static string RepoRoot { get; } = FindRepoRoot();

        private static string FindRepoRoot()
        {
            var dir = new DirectoryInfo(AppContext.BaseDirectory);
            while (!Directory.Exists(Path.Combine(dir.FullName, "stubs", "Gateway", "data")))
                dir = dir.Parent;
            return dir.FullName;
        }

        /// <summary>The gateway stand-in's records of one module, as it reads them (stubs/Gateway/data/NAME.json).</summary>
        public static System.Text.Json.Nodes.JsonNode GatewayRecords(string name) => StandInData("Gateway", "data", name + ".json");

        /// <summary>A stand-in's data file under stubs/, as the stand-in reads it (// comments allowed).</summary>
        public static System.Text.Json.Nodes.JsonNode StandInData(params string[] path)
            => System.Text.Json.Nodes.JsonNode.Parse(File.ReadAllText(Path.Combine(path.Prepend("stubs").Prepend(RepoRoot).ToArray())),
                documentOptions: new System.Text.Json.JsonDocumentOptions { CommentHandling = System.Text.Json.JsonCommentHandling.Skip, AllowTrailingCommas = true });

        /// <summary>The Home key, and after <paramref name="away"/> the app's icon, as the host's home and launch lines do.</summary>
        public static async Task AwayFor(TimeSpan away)
        {
            await OnMain(Android.App.ActivityHost.Home);
            await Task.Delay(away);
            await OnMain(() => Android.App.ActivityHost.Launch());
        }

        /// <summary>The gateway the app talks to (its mag_config.json's ServerEndpoint), for a test's own /_stub/ calls.</summary>
        public static string Gateway { get; } = (string)System.Text.Json.Nodes.JsonNode.Parse(
            File.ReadAllText(Path.Combine(RepoRoot, "Teltarex.WhiteLabel.Android", "Assets", "mag_config.json")))["ServerEndpoint"];
    }
}

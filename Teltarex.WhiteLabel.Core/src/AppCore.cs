/*
 * Wires up the app's core module and handles app-wide data jobs. TryLoad registers the controllers
 * as singletons and ends by calling UndoFake, so the real API parsers are registered by default;
 * DoFake and UndoFake register fake or real parsers for the same eight interfaces. FetchAppControl
 * stores the CMS app-control response in static state, and CheckUpdateInformation and
 * SetUpdateInformation share PrefKey so that a dismissed update message stays hidden. The static
 * bulk helpers fan out to every module that implements IUserDataHandler or IFakeable.
 * GetNotifications lazily yields one task for the one-to-all message and one for suggestions;
 * either task can produce null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.Commands;
using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Core.Common.Extensions;
using Teltarex.WhiteLabel.Core.BL;
using Teltarex.WhiteLabel.Core.BL.Api;
using Teltarex.WhiteLabel.Core.BL.Cms;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.BL.Helpers.Overview;
using Teltarex.WhiteLabel.Core.Controllers;
using Teltarex.WhiteLabel.Core.Controllers.Contracts;
using Teltarex.WhiteLabel.Core.DAL;
using Teltarex.WhiteLabel.Core.SAL;
using Teltarex.WhiteLabel.Core.SAL.Contracts;
using Teltarex.WhiteLabel.Core.SAL.Fake;
using Teltarex.WhiteLabel.Core.UI;
using Teltarex.WhiteLabel.Core.ViewModels.Common;
using Zaldenia.Core;
using Zaldenia.Core.BL;
using Zaldenia.Core.Common;
using Zaldenia.Core.Controllers;
using Zaldenia.Core.Controllers.Contracts;
using static Zaldenia.Core.DiResolver;
using Zaldenia.Core.SAL;
using Zaldenia.Core.Services;
using MvvmCross;
using MvvmCross.IoC;
using MvvmCross.Navigation;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;
using Newtonsoft.Json;
using IAppController = Teltarex.WhiteLabel.Core.Controllers.IAppController;
using NotificationController = Teltarex.WhiteLabel.Core.Controllers.NotificationController;

namespace Teltarex.WhiteLabel.Core
{
    public class AppCore : BaseModule, IUserDataHandler, IFakeable, IOverviewNotifications
    {
        #region Properties

        private static AppControl appControl;

        public static AppControl AppControl
        {
            get => appControl;
            set => appControl = value;
        }

        private static UpdateInfo updateInfo;

        public static UpdateInfo UpdateInfo
        {
            get => updateInfo;
            set => updateInfo = value;
        }

        private static string prefKey;

        private static string PrefKey
        {
            get => prefKey;
            set => prefKey = value;
        }

        #endregion

        #region Fields

        /// <summary>
        /// Forwards to the global MvvmCross container, so every registration made here is visible
        /// app-wide.
        /// </summary>
        public IMvxIoCProvider IoCProvider => Mvx.IoCProvider;

        /// <summary>
        /// Resolved from the container on each access, so it only works once a preferences
        /// implementation has been registered.
        /// </summary>
        private static Microsoft.Maui.Storage.IPreferences Preferences =>
            MvvmCross.Mvx.IoCProvider.Resolve<Microsoft.Maui.Storage.IPreferences>();

        #endregion

        public override async Task<bool> TryLoad(System.Reflection.Assembly coreAssembly,
            IDependencyResolver dependencyResolver)
        {
            // Runs before any registration here, so it can only use services registered earlier.
            GetService<AppEnvironmentController>().CheckJsonHash();

            IoCProvider.RegisterSingleton(new MagController());
            IoCProvider.RegisterSingleton(new LoginController());
            IoCProvider.RegisterSingleton<IToggleController>(new ToggleController());
            IoCProvider.RegisterSingleton(new ViewController());
            // The same NotificationController instance is registered under both interfaces and its
            // concrete type, so all three resolve to one shared object.
            IoCProvider.RegisterSingleton<INotificationController>(NotificationController.Instance);
            IoCProvider.RegisterSingleton<ITeltarexNotificationController>(NotificationController.Instance);
            IoCProvider.RegisterSingleton(NotificationController.Instance);
            IoCProvider.RegisterSingleton<IRobinNotificationController>(new RobinNotificationController());
            IoCProvider.RegisterSingleton(new Controllers.Data.DataController());
            IoCProvider.RegisterSingleton(new InvoiceController());
            IoCProvider.RegisterSingleton(new CareCostController());
            IoCProvider.RegisterSingleton(new FileController());
            IoCProvider.RegisterSingleton<DebugLogController>(new DebugLogController());
            IoCProvider.RegisterSingleton(new Relay42Controller());
            IoCProvider.RegisterSingleton(new SuggestionController());
            IoCProvider.RegisterSingleton(new CallController());

            // Parser registration comes last, so a normal load always ends with the real parsers
            // and not the fakes.
            await UndoFake();
            return true;
        }

        public override Task<bool> TryUnload()
        {
            return Task.FromResult(true);
        }

        public Task DoFake()
        {
            IoCProvider.RegisterSingleton<ITeltarexApiParser>(new FakeTeltarexApiParser());
            IoCProvider.RegisterSingleton<ICareCostApiParser>(new FakeCareCostsApiParser());
            IoCProvider.RegisterSingleton<ISsoApiParser>(new FakeSsoApiParser());
            IoCProvider.RegisterSingleton<IInvoiceApiParser>(new FakeInvoiceApiParser());
            IoCProvider.RegisterSingleton<IRobinNotificationApiParser>(new FakeRobinNotificationApiParser());
            IoCProvider.RegisterSingleton<IRelay42ApiParser>(new FakeRelay42ApiParser());
            IoCProvider.RegisterSingleton<ISuggestionApiParser>(new FakeSuggestionApiParser());
            IoCProvider.RegisterSingleton<ICallApiParser>(new FakeCallApiParser());

            return Task.CompletedTask;
        }

        public Task UndoFake()
        {
            IoCProvider.RegisterSingleton<ITeltarexApiParser>(new TeltarexApiParser());
            IoCProvider.RegisterSingleton<ICareCostApiParser>(new CareCostApiParser());
            IoCProvider.RegisterSingleton<ISsoApiParser>(new SsoApiParser());
            IoCProvider.RegisterSingleton<IInvoiceApiParser>(new InvoiceApiParser());
            IoCProvider.RegisterSingleton<IRobinNotificationApiParser>(new RobinNotificationApiParser());
            IoCProvider.RegisterSingleton<IRelay42ApiParser>(new Relay42ApiParser());
            IoCProvider.RegisterSingleton<ISuggestionApiParser>(new SuggestionApiParser());
            IoCProvider.RegisterSingleton<ICallApiParser>(new CallApiParser());

            return Task.CompletedTask;
        }

        /// <summary>
        /// Pass skipUpdateInfo as true to refresh AppControl without touching UpdateInfo or
        /// PrefKey.
        /// </summary>
        public static async Task FetchAppControl(bool skipUpdateInfo = false)
        {
            var request = new AuthenticationRequest().ToAppData();
            var result = await Cms.PostString("/GetAppControl", JsonConvert.SerializeObject(request));
            // A null reply clears AppControl rather than keeping a stale value, and is only logged
            // as info, not raised.
            if (result != null)
            {
                var json = JsonConvert.DeserializeObject<GetAppControlResponse>(result);
                // The null-conditional covers a body that deserializes to null, which also leaves
                // AppControl null.
                AppControl = json?.AppControl;
                if (!skipUpdateInfo)
                {
                    CheckUpdateInformation(json);
                }
            }
            else
            {
                AppControl = null;
                AppData.TrackInfo($"{nameof(AppControl)} could not be fetched");
            }
        }

        private static void CheckUpdateInformation(GetAppControlResponse getAppControlResponse)
        {
            // The key is built even when there is no UpdateInfo; an Id of 7 gives "UpdateInfo_7",
            // and a missing one gives "UpdateInfo_".
            PrefKey = $"{nameof(UpdateInfo)}_{getAppControlResponse?.UpdateInfo?.Id}";

            // A stored key means this update was already dismissed, so UpdateInfo is not assigned
            // and keeps whatever value it already had.
            if (getAppControlResponse?.UpdateInfo != null && !Preferences.ContainsKey(PrefKey))
            {
                UpdateInfo = getAppControlResponse.UpdateInfo;
            }
        }

        /// <summary>
        /// Dismisses the current update: clears UpdateInfo and stores the current time under
        /// PrefKey, so the next fetch with the same Id is skipped.
        /// </summary>
        public static void SetUpdateInformation()
        {
            UpdateInfo = null;
            // PrefKey is only set by CheckUpdateInformation, so nothing is saved if no fetch has
            // checked update info yet.
            if (string.IsNullOrWhiteSpace(PrefKey)) return;

            Preferences.Set(PrefKey, DateTime.Now);
        }

        public static Task DeleteAllUserData()
        {
            // Task.WaitAll blocks a pool thread until every handler finishes; a fault in any
            // handler faults the returned task with an AggregateException, and with no handlers it
            // completes at once.
            return Task.Run(() => { Task.WaitAll(Modules.GetModules<IUserDataHandler>().Select(x => x.DeleteUserData()).ToArray()); });
        }

        public static Task ClearAllCacheData()
        {
            return Task.Run(() => { Task.WaitAll(Modules.GetModules<IUserDataHandler>().Select(x => x.ClearCache()).ToArray()); });
        }

        public static Task FakeData()
        {
            // Same fan-out as above over every IFakeable module, so all modules switch to fake
            // parsers together.
            return Task.Run(() => { Task.WaitAll(Modules.GetModules<IFakeable>().Select(x => x.DoFake()).ToArray()); });
        }

        public static Task UnDoFakeData()
        {
            return Task.Run(() => { Task.WaitAll(Modules.GetModules<IFakeable>().Select(x => x.UndoFake()).ToArray()); });
        }

        public async Task ReSyncCms()
        {
            var isValidCert = await CertificateController.CheckCertificate(
                GetService<AppEnvironmentController>().CmsUrl.Replace("https://", string.Empty),
                ".app-vendor.example");

            if (isValidCert)
            {
                // The continuation runs whether SyncCms succeeds or faults, and awaiting it does
                // not rethrow a sync failure, so the caches are cleared either way.
                await SyncCms().ContinueWith(t =>
                    {
                        Zaldenia.Core.Modules.DataCache.ClearCache();
                        Zaldenia.Core.DiResolver.TranslationService.Reset();
                        ToggleController.ClearCache();
                        GetService<ViewController>().ClearCache();
                        GetService<AppEnvironmentController>().ClearCache();
                    });
                // Runs after the caches are cleared, so the reload reads fresh data.
                GetService<IAppController>().ReloadData();
            }
        }

        public async Task DeleteUserData()
        {
            // Switches every module back to the real parsers before the user's data is removed.
            await UnDoFakeData();
            await GetService<MagController>().Reset().ContinueWith(t =>
                {
                    // A faulted reset is tracked but not rethrown, so the rest of the deletion
                    // still runs.
                    if (t.IsFaulted)
                    {
                        AppData.TrackError(t.Exception);
                    }
                }
            );
            await LoginController.DeleteUser();

            LoginController.DemoModusActive = DemoMode.Off;
            // Both flags are reset only after DeleteUser has finished.
            LoginController.IsLoggedIn = false;

            GetService<Controllers.ITimerService>().StopTimer();
            // Completes synchronously; it only clears in-memory caches held by the controllers.
            await ClearCache();

            GetService<ITeltarexNotificationController>().DeleteUserData();
        }

        public Task ClearCache()
        {
            ToggleController.ClearCache();
            GetService<ViewController>().ClearCache();
            GetService<Controllers.Contracts.ITeltarexNotificationController>().ClearCache();
            GetService<Controllers.Data.DataController>().ClearCache();
            GetService<CareCostController>().ClearCache();
            GetService<InvoiceController>().ClearCache();
            GetService<LogController>().ClearCache();
            GetService<Relay42Controller>().ClearCache();
            GetService<AppEnvironmentController>().ClearCache();
            GetService<SuggestionController>().ClearCache();
            return Task.CompletedTask;
        }

        /// <summary>
        /// Iterator: each enumeration calls both methods again and starts fresh tasks, in this
        /// order.
        /// </summary>
        public IEnumerable<Task<IEnumerable<BaseNotificationHelper>>> GetNotifications()
        {
            yield return GetOneToAllNotification();
            yield return GetSuggestionNotifications();
        }

        private async Task<IEnumerable<BaseNotificationHelper>> GetOneToAllNotification()
        {
            // If the toggle check faults, reading t.Result throws here and the whole task faults
            // instead of returning null.
            var hasOneToAllEnabled = await ToggleController.IsToggleEnabled(ToggleType.OneToAll)
                .ContinueWith(t => t.Result);

            if (hasOneToAllEnabled)
            {
                var toggle = await ToggleController.GetToggle(ToggleType.OneToAll);
                if (toggle != null)
                {
                    // Priority 10 puts this above suggestions, which start at 20.
                    return new OneToAllNotificationHelper
                    {
                        Priority = 10,
                        Title = toggle.TranslatedMessageTitle,
                        SubTitle = "Overview_Detail_ShowFullMessage".Translate(),
                        Action = new Command(async a =>
                        {
                            await MvvmCross.Mvx.IoCProvider.Resolve<IZaldeniaNavigationService>()
                                .Navigate(new HtmlViewModel
                                {
                                    Title = "Common_ImportantMessage".Translate(),
                                    HtmlTitle = toggle.TranslatedMessageTitle,
                                    HtmlBody = toggle.TranslatedMessage,
                                });
                        }, true, $"{GetType().FullName}_OpenOneToAllMessages"),
                    }.ToArray();
                }
            }

            // Null, not an empty array, when the toggle is off or missing, so consumers of these
            // tasks must handle null.
            return null;
        }


        private async Task<IEnumerable<BaseNotificationHelper>> GetSuggestionNotifications()
        {
            var hasSuggestionToggleEnabled = await IsSuggestionToggleEnabled();
            if (hasSuggestionToggleEnabled)
            {
                var suggestions = await GetSuggestions();
                // GetSuggestions gives an empty list on failure, so a failed fetch ends here and
                // returns null.
                if (suggestions.Any())
                {
                    // Uses the indexed Select overload, so the index passed to the factory is each
                    // suggestion's position in the list.
                    return suggestions.Select(SuggestionNotificationFactory).ToArray();
                }
            }

            return null;
        }

        private async Task<List<Suggestion>> GetSuggestions()
        {
            // Faults are tracked and turned into an empty list, so callers never see the
            // exception.
            return await GetService<SuggestionController>().Retrieve()
                .ContinueWith(t =>
                {
                    if (!t.IsFaulted) return t.Result;
                    AppData.TrackError(t.Exception);
                    return new List<Suggestion>();
                });
        }

        private async Task<bool> IsSuggestionToggleEnabled()
        {
            // Catches exceptions thrown while starting the check; faults inside the task are
            // handled by the continuation instead.
            try
            {
                return await ToggleController.IsToggleEnabled(ToggleType.Suggestions)
                    .ContinueWith(t => t.IsCompleted && !t.IsFaulted && !t.Result);
            }
            catch (Exception e)
            {
                AppData.TrackError(e);
                return false;
            }
        }

        private SuggestionNotificationHelper SuggestionNotificationFactory(Suggestion suggestion, int i)
        {
            // Priorities follow list order: the first suggestion gets 20 and the third gets 22.
            var priority = 20 + i;
            return new SuggestionNotificationHelper(suggestion.Id)
            {
                Priority = priority,
                Title = suggestion.Title,
                Body = SuggestionNotificationBodyFactory(suggestion, priority),
            };
        }

        private SuggestionNotificationHelperBody SuggestionNotificationBodyFactory(Suggestion suggestion, int priority)
        {
            // Shares its parent's priority, so the body sorts with its helper.
            var result = new SuggestionNotificationHelperBody
            {
                Title = suggestion.Text, Priority = priority,
            };
            // The open-link action is only attached when the link text is non-blank; otherwise the
            // body has no action.
            if (!string.IsNullOrWhiteSpace(suggestion.Link?.Link))
            {
                result.Action = new Command(_ => OpenSuggestion(suggestion), true,
                        $"{suggestion.GetType().FullName}_OpenLink")
                    { Text = suggestion.Link.LinkText, Icon = Images.IconForward };
            }

            return result;
        }

        private void OpenSuggestion(Suggestion suggestion)
        {
            // The callback gets true or false; only true records the visit.
            var options = new LeaveAppOptions
            {
                Callback = a =>
                {
                    if (a)
                    {
                        // Fire-and-forget: the visit is registered on a pool thread and its result
                        // or fault is not observed here.
                        Task.Run(() => GetService<SuggestionController>().RegisterVisited(suggestion.Id));
                    }
                }
            };
            GetService<IAppController>().OpenLeaveAppPrompt(suggestion.Link?.Link, options);
        }
    }
}

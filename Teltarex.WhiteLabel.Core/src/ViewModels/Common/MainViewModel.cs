/*
 * Drives the tabbed main screen and the first-run notification prompt. While the view is
 * appearing, LoadTabs collects every type in the loaded assemblies that has a tab attribute and no
 * group name, sorts them by TabIndex, and navigates to each one through a generic Navigate method
 * found by reflection on the navigation service. After the view appears, and again after account
 * data reloads, CheckNotifications decides whether to ask the user about notifications.
 * SaveToNavigate becomes true when no prompt is needed, or when SetNotifications runs after the
 * user answers.
 */
using System.Reflection;
using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Core.Controllers;
using Teltarex.WhiteLabel.Core.Controllers.Contracts;
using Teltarex.WhiteLabel.Core.DAL;
using Teltarex.WhiteLabel.Core.PlatformService;
using Zaldenia.Core.Attributes;
using Zaldenia.Core.BL;
using Zaldenia.Core.Commands;
using Zaldenia.Core.Common;
using static Zaldenia.Core.DiResolver;
using Zaldenia.Core.ViewModels.Contracts;
using Microsoft.Maui.Devices;
using MvvmCross;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;

namespace Teltarex.WhiteLabel.Core.ViewModels.Common
{
    public class MainViewModel : AppViewModel, ITabViewModel
    {
        /// <summary>
        /// Only ever set to true in this class; nothing here resets it.
        /// </summary>
        public bool SaveToNavigate { get; set; }

        /// <summary>
        /// Guards CheckNotifications only; tab loading has its own flag, m_loaded.
        /// </summary>
        private bool IsLoaded { get; set; }

        /// <summary>
        /// Only the OneTime demo mode counts as active here.
        /// </summary>
        public override bool DemoModusActive => LoginController.DemoModusActive == DemoMode.OneTime;

        protected override bool OpenChatBotDisabled => true;

        public string GroupName => null;

        public IMvxViewModel? SelectedTab { get; set; }

        private ITeltarexNotificationController NotificationController => GetService<ITeltarexNotificationController>();

        public void OnTabSwitched(TabViewModelAttribute selectedTabAttribute)
        {
        }

        /// <summary>
        /// LoadTabs finishes synchronously, so every tab has been navigated before
        /// base.ViewAppearing runs.
        /// </summary>
        public override async void ViewAppearing()
        {
            await LoadTabs();
            base.ViewAppearing();
        }

        public override async void ViewAppeared()
        {
            base.ViewAppeared();
            await CheckNotifications();
        }

        public override async Task AccountDataReloaded()
        {
            await base.AccountDataReloaded();
            // Passing true bypasses the IsLoaded guard, but it also suppresses the prompt dialog
            // on this path.
            await CheckNotifications(true);
        }

        private async Task CheckNotifications(bool reload = false)
        {
            // Checked before IsLoaded is set, so an ignored load does not use up the one-time
            // check.
            if (IgnoredLoad)
                return;

            if (IsLoaded && !reload)
                return;

            // Set before the delay, so a second call arriving during the wait returns early
            // instead of running twice.
            IsLoaded = true;

            await Task.Delay(500);

            // Demo mode skips all notification work and releases navigation at once.
            if (DemoModusActive)
            {
                SaveToNavigate = true;
                return;
            }

            // When the label-level toggle is off, the user is never asked and nothing is updated.
            if (!await NotificationController.CheckLabelNotificationsEnabled())
            {
                AppData.TrackInfo("Notifications disabled via toggle");
                SaveToNavigate = true;
                return;
            }

            AppData.TrackInfo("Notifications enabled via toggle");

            // The prompt appears only when notifications are enabled and the dialog has not been
            // shown before. In every other case the else branch runs.
            if (await NotificationController.CheckNotificationsEnabled() && !NotificationController.ShowedNotificationDialog)
            {
                // On a reload this returns without setting SaveToNavigate and without showing the
                // dialog.
                if (reload)
                    return;

                // Marked before the dialog opens, so a repeat call cannot show it a second time.
                NotificationController.ShowedNotificationDialog = true;

                // No leads through OnDeclineNotifications to SetNotifications(false). Yes requests
                // permission, and SetNotifications is the callback that receives the result.
                RaiseDialog(T_DialogNotifications_Title, T_DialogNotifications_Body, new ZaldeniaCommand[]
                {
                    new DialogCancelCommand(OnDeclineNotifications)
                    {
                        Text = T_No
                    },
                    new Commands.Command(OnAcceptNotifications, true, GetType().FullName + "_EnabledNotifications")
                    {
                        Text = T_Yes
                    }
                });
            }
            else
            {
                SaveToNavigate = true;

                if (DeviceInfo.Platform == DevicePlatform.Android)
                {
                    // Resolution is optional; if no platform service is registered, the Android
                    // initialisation step is skipped.
                    if (Mvx.IoCProvider.TryResolve(out IPlatformService platformService))
                        await platformService.InitializeNotifications();
                }

                await NotificationController.UpdateNotifications();
            }

        }

        private void OnAcceptNotifications(object _)
        {
            RequestNotificationPermission();
        }

        private void OnDeclineNotifications(object _)
        {
            SetNotifications(false);
        }

        private void RequestNotificationPermission()
        {
            NotificationController.RequestPermission(SetNotifications);
        }

        /// <summary>
        /// Sets all three toggles to the same value, then refreshes the controller before allowing
        /// navigation.
        /// </summary>
        private void SetNotifications(bool on)
        {
            NotificationController.NotificationsEnabled = on;
            NotificationController.DeclarationNotificationEnabled = on;
            NotificationController.AppChatNotificationEnabled = on;
            NotificationController.UpdateNotifications();

            SaveToNavigate = true;
        }

        private MethodInfo m_navigateMethod;
        /// <summary>
        /// Looked up once and cached. Throws InvalidOperationException if the navigation service
        /// has no matching Navigate overload.
        /// </summary>
        private MethodInfo NavigateMethod
        {
            get
            {
                if (m_navigateMethod != null)
                    return m_navigateMethod;

                var methodInfo = NavigationService.GetType().GetTypeInfo().GetAllMethods().FirstOrDefault(IsNavigateMethod);
                if (methodInfo == null)
                    throw new InvalidOperationException("Could not find navigate function");

                m_navigateMethod = methodInfo;
                return methodInfo;
            }
        }

        private bool m_loaded;

        private Task LoadTabs()
        {
            if (IgnoredLoad)
                return Task.CompletedTask;

            if (m_loaded)
                return Task.CompletedTask;

            m_loaded = true;
            // Tabs with TabIndex 2, 0 and 1 are navigated in the order 0, 1, 2.
            foreach (var item in GetTabTypes().OrderBy(GetTabIndex))
            {
                // The generic method is closed over the tab type. The object[2] passes two null
                // arguments, which matches the two-parameter shape that IsNavigateMethod requires.
                NavigateMethod.MakeGenericMethod(item)?.Invoke(NavigationService, new object[2]);
            }

            return Task.CompletedTask;
        }

        private IEnumerable<Type> GetTabTypes()
        {
            // DistinctBy on the full name keeps an assembly that is listed twice from producing
            // duplicate tabs. HasNoGroup then drops tabs that belong to a group.
            return Zaldenia.Core.Modules.LoadedAssemblies.DistinctBy(GetAssemblyName).SelectMany(GetDefinedTabTypes).Where(HasNoGroup);
        }

        /// <summary>
        /// Every click resets the timer. A log entry is written only when the argument is a
        /// TabViewModelAttribute with a non-null ViewModel.
        /// </summary>
        private async void OnTabClick(object obj)
        {
            await GetService<ITimerService>().TimerReset();
            
            if (obj is TabViewModelAttribute tabViewModelAttribute && tabViewModelAttribute.ViewModel != null)
                LogService.Log(this, "Command", tabViewModelAttribute.ViewModel.GetType().FullName + "_TabClick", default(LogType));
        }

        public ZaldeniaCommand? C_OnTabClick { get; private set; }
        protected override void CreateCommands()
        {
            base.CreateCommands();
            
            // Built after the base commands. It is exposed through C_OnTabClick and routes clicks
            // to OnTabClick.
            C_OnTabClick = new Commands.Command(OnTabClick, true, GetType().FullName + "_TabClicked"); 
        }

        public override void ViewDestroy(bool viewFinishing = true)
        {
            base.ViewDestroy(viewFinishing);
            
        }

        public string? T_DialogNotifications_Title { get; private set; }
        public string? T_DialogNotifications_Body { get; private set; }

        private static bool IsNavigateMethod(MethodInfo method)
        {
            // Matches an open generic method named Navigate that takes exactly two parameters.
            return method.Name == "Navigate" && method.ContainsGenericParameters && method.GetParameters().Count() == 2;
        }

        private static int GetTabIndex(Type type)
        {
            return type.GetCustomAttribute<TabViewModelAttribute>().TabIndex;
        }

        private static string GetAssemblyName(Assembly assembly)
        {
            return assembly.FullName;
        }

        private static IEnumerable<TypeInfo> GetDefinedTabTypes(Assembly assembly)
        {
            return assembly.DefinedTypes.Where(t => Utils.GetTabAttribute(t) != null);
        }

        private static bool HasNoGroup(TypeInfo t)
        {
            return t.GetCustomAttribute<TabViewModelAttribute>().GroupName == null;
        }
    }
}

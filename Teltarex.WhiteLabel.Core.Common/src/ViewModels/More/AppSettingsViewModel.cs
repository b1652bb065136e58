/*
 * Builds the app settings menu. The constructor fills the list with two skeleton placeholders.
 * Load then reads profile-menu pages for the current label from the data cache, checks both
 * notification switches and replaces Items with the real menu. CreateMenuItems is an iterator that
 * reads Pages and PushNotificationsEnabled when it is enumerated, so both must be set before it
 * runs. The menu holds an HTML header, optional notification entries, log settings, an optional
 * language entry, an Android-only screenshots entry and one entry per CMS page.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.Attributes;
using Teltarex.WhiteLabel.Core.BL.Api;
using Teltarex.WhiteLabel.Core.BL.Cms;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Core.Common.Extensions;
using Teltarex.WhiteLabel.Core.ViewModels.Common;
using Zaldenia.Core.BL;
using Zaldenia.Core.BL.Contracts;
using Zaldenia.Core.BL.List;
using Zaldenia.Core.Common;
using Zaldenia.Core.Interactions;
using static Zaldenia.Core.Modules;
using Zaldenia.Core.UI;
using MoreLinq.Extensions;
using static Teltarex.WhiteLabel.Core.Common.Utils;
using Teltarex.WhiteLabel.Core.Controllers;
using Teltarex.WhiteLabel.Core.Controllers.Contracts;
using Zaldenia.Core;
using Zaldenia.Core.Commands;
using Zaldenia.Core.Controllers.Contracts;
using static Zaldenia.Core.DiResolver;
using Microsoft.Maui.Devices;
using MvvmCross.IoC;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using Newtonsoft.Json;
using Environment = Teltarex.WhiteLabel.Core.Environment;
using Section = Zaldenia.Core.BL.Sections.Contracts.Section;

namespace Teltarex.WhiteLabel.Core.ViewModels.More
{
    [ExternalViewModel(ExternalViewModelType.AppSettings)]
    public class AppSettingsViewModel : BaseMenuItemListViewModel<IListItem>
    {        
        /// <summary>
        /// Set only in Load, as the AND of the device-level and the label-level checks. It is false
        /// until Load finishes, so any menu built earlier has no notification entries.
        /// </summary>
        public bool PushNotificationsEnabled { get; private set; }
        private AppObservableCollection<Page> Pages { get; set; }
        /// <summary>
        /// False while Pages is still null before Load runs, and also when no page matched the
        /// filter.
        /// </summary>
        private bool HasPages => Pages?.Any() == true;
        private ITeltarexNotificationController NotificationController => GetService<ITeltarexNotificationController>();
        /// <summary>
        /// The two skeleton items stay visible until Load assigns the real menu to Items.
        /// </summary>
        public AppSettingsViewModel()
        {
            Zaldenia.Core.DiResolver.LogService.Log(this, "Command", Zaldenia.Core.Extensions.Translate("Common_SettingsOpened"), default(LogType));
            // skeletons
            Items = new List<IListItem>()
            {
                new SkeletonMenuItem(),
                new SkeletonMenuItem()
            }.ToAppObservableCollection();
        }
        
        protected override async Task Load()
        {
            // If any step throws, the finally block still clears IsLoading, but the exception
            // still propagates and Items keeps the skeletons.
            try
            {
                IsLoading = true;
                await base.Load();
                
                // Keeps top-level pages (PageId null) whose LabelId equals the current label
                // ignoring case, for example a page with "ABC" for label "abc". A page with a null
                // LabelId matches only when the controller's LabelId is also null. Only
                // ProfileMenu pages are kept, sorted by DisplayOrder.
                Pages = DataCache.GetItems<Page>()
                    .Where(p => p.PageId == null && p.LabelId?.ToLower() == GetService<AppEnvironmentController>().LabelId?.ToLower())
                    .Where(p => p.PageType == PageType.ProfileMenu).OrderBy(i => i.DisplayOrder).ToAppObservableCollection();

                var notificationsEnabled = await NotificationController.CheckNotificationsEnabled();
                var labelNotificationsEnabled = await NotificationController.CheckLabelNotificationsEnabled();
                // Notifications count as enabled only when both checks return true.
                PushNotificationsEnabled = labelNotificationsEnabled && notificationsEnabled;

                // ToAppObservableCollection enumerates the iterator here, so the menu reflects the
                // Pages and PushNotificationsEnabled values set just above.
                Items = CreateMenuItems().ToAppObservableCollection();
            }
            finally
            {
                IsLoading = false;
            }
        }
        protected override IEnumerable<IListItem> CreateMenuItems()
        {
            yield return new HtmlListItem()
            {
                DisplayHtml = DisplayHtml
            };
            
            // The notification entries are skipped entirely when either check failed.
            if (PushNotificationsEnabled)
            {
                yield return new MenuItem()
                {
                    Title = T_Notifications,
                    TargetViewModelType = typeof(NotificationsViewModel),
                };
                // The debug notifications screen appears only in the Staging or Debug environment,
                // and only when push notifications are enabled.
                if (AppEnvironmentController.Environment == Environment.Staging || AppEnvironmentController.Environment == Environment.Debug)
                {
                    yield return new MenuItem()
                    {
                        Title = T_DebugNotifications,
                        TargetViewModelType = typeof(DebugNotificationsViewModel),
                    };
                }
            }
            
            yield return new MenuItem()
            {
                Title = T_LogSettings,
                TargetViewModelType = typeof(LogSettingsViewModel),
            };
            
            // The language entry is shown only when the environment controller reports
            // EnglishEnabled.
            if (GetService<AppEnvironmentController>().EnglishEnabled)
            {
                yield return new MenuItem()
                {
                    Title = T_Language,
                    TargetViewModelType = typeof(LanguageViewModel),
                };
            }

            // The screenshots entry is added only on Android devices.
            if (DeviceInfo.Platform == DevicePlatform.Android)
            {
                yield return new MenuItem()
                {
                    Title = T_Screenshots,
                    TargetViewModelType = typeof(ScreenshotViewModel),
                };
            }

            if (HasPages)
            {
                // Each page opens Pages.DetailViewModel with the page itself as the parameter, and
                // the entries keep the DisplayOrder sort applied in Load.
                foreach (var page in Pages)
                {
                    yield return new MenuItem()
                    {
                        Title = page.TranslatedTitle,
                        TargetViewModelType = typeof(Pages.DetailViewModel),
                        Parameter = page
                    };
                }
            }
        }

        public string T_LogSettings { get; private set; }
        public string T_Language { get; private set; }
        public string T_Screenshots { get; private set; }
        public string T_Version { get; private set; }
        /// <summary>
        /// Uses T_Version as the format string, with the AppVersion of a new AuthenticationRequest
        /// as argument 0.
        /// </summary>
        public string DisplayVersion => string.Format(T_Version, new AuthenticationRequest().AppVersion);
        public string T_Notifications { get; private set; }
        public string T_Title { get; private set; }
        public string T_Body { get; private set; }
        public string T_DebugNotifications { get; private set; }
        /// <summary>
        /// Recomputed on every read from the current title and body texts.
        /// </summary>
        public string DisplayHtml => GenerateHtml(T_Title, T_Body);
    }
}

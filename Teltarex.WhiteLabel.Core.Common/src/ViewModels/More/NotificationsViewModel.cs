/*
 * Shows notification settings: a master switch with per-category switches, or a no-permission
 * message with a button that opens the device settings. Skeleton rows fill the list first. When
 * the view appears, loading is set, account data is awaited, and then the notification controller
 * is asked for permission. Its callback, CreateNotificationsItem, builds the list and clears
 * loading. Category switches exist only for push categories the account reports, and the master
 * switch adds them to or removes them from Items as it is toggled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Teltarex.WhiteLabel.Core.Attributes;
using Teltarex.WhiteLabel.Core.BL.Api;
using Teltarex.WhiteLabel.Core.BL.Contracts;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.BL.Sections;
using Teltarex.WhiteLabel.Core.Commands;
using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Core.Common.Extensions;
using Teltarex.WhiteLabel.Core.Controllers.Contracts;
using Teltarex.WhiteLabel.Core.Controllers.Data;
using Teltarex.WhiteLabel.Core.PlatformService;
using Zaldenia.Core.BL.Contracts;
using Zaldenia.Core.BL.List;
using Zaldenia.Core.Common;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Devices;
using MvvmCross;

namespace Teltarex.WhiteLabel.Core.ViewModels.More
{
    [ExternalViewModel(ExternalViewModelType.Notifications)]
    public class NotificationsViewModel : ListViewModel<IListItem>
    {
        public string T_Notifications { get; private set; }
        public string T_Notifications_SubTitle { get; private set; }

        public string T_Declarations { get; private set; }
        public string T_Declarations_SubTitle { get; private set; }
        
        public string T_AppChat { get; private set; }
        public string T_AppChat_SubTitle { get; private set; }
        
        public string T_Repayment { get; private set; }
        public string T_Repayment_SubTitle { get; private set; }
        
        public string T_NoPermission_Title { get; private set; }
        public string T_NoPermission_Body { get; private set; }
        public string T_OpenSettings { get; private set; }

        /// <summary>
        /// Stays null until a fetch succeeds; CreateItems then treats the account as having no
        /// categories.
        /// </summary>
        private AccountData  AccountData { get; set; }
        private ITeltarexNotificationController NotificationController => GetService<ITeltarexNotificationController>();
        
        /// <summary>
        /// Holds the category switches. The master switch's handler reads this property when it
        /// fires, so it always acts on the most recently built list.
        /// </summary>
        private List<SwitchSectionItem> Swtiches { get; set; } = new();

        public NotificationsViewModel()
        {
            SetSkeletonItems();
        }

        public override async void ViewAppeared()
        {
            base.ViewAppeared();
            IsLoading = true;
            // A failed or canceled fetch leaves AccountData as it was and does not throw, so
            // permission is still requested afterwards.
            await GetService<DataController>().GetAccountData().ContinueWith(t =>
            {
                if (t.IsCompleted && !t.IsFaulted && !t.IsCanceled)
                {
                    AccountData = t.Result;
                }
            });
            // Runs after the data is awaited, so CreateItems can see the supported categories when
            // the callback builds the list.
            RequestPermissionForNotifications();
        }

        private IEnumerable<IListItem> CreateItems()
        {
            yield return new SwitchSectionItem
            {
                Title = T_Notifications,
                SubTitle = T_Notifications_SubTitle,
                Value = NotificationController.NotificationsEnabled,
                OnValueChanged = (sectionItem, notifications) =>
                {
                    NotificationController?.SetNotificationsEnabled(notifications);
                    // Turning notifications on appends the category switches to the end of Items;
                    // turning them off removes the same instances.
                    if (notifications)
                    {
                        Items?.AddRange(Swtiches);
                    }
                    else
                    {
                        Items?.RemoveRange(Swtiches);
                    }
                }
            };

            // Rebuilt on each enumeration of this iterator, so the switches always match the
            // current account data.
            Swtiches = new List<SwitchSectionItem>();
            // A category switch is created only when SupportedPushCategories contains the exact
            // key checked here; a null AccountData or a null list skips it.
            if (AccountData?.SupportedPushCategories?.Contains("declaratie") == true)
            {
                Swtiches.Add(new SwitchSectionItem
                {
                    Title = T_Declarations,
                    SubTitle = T_Declarations_SubTitle,
                    IsVisible = true,
                    Value = NotificationController.DeclarationNotificationEnabled,
                    OnValueChanged = (sectionItem, newValue) =>
                    {
                        NotificationController?.SetDeclarationsEnabled(newValue);
                    }
                });
            }
            if (AccountData?.SupportedPushCategories?.Contains("appchat") == true)
            {
                Swtiches.Add(new SwitchSectionItem
                {
                    Title = T_AppChat,
                    SubTitle = T_AppChat_SubTitle,
                    IsVisible = true,
                    Value = NotificationController.AppChatNotificationEnabled,
                    OnValueChanged = (sectionItem, newValue) =>
                    {
                        NotificationController?.SetAppChatEnabled(newValue);
                    }
                });
            }
            
            // When notifications are off at build time, the switches are kept in Swtiches but not
            // yielded, so the master switch can add them later.
            if (NotificationController.NotificationsEnabled)
            {
                foreach (var switchItem in Swtiches)
                {
                    yield return switchItem;
                }
            }
        }

        private void SetSkeletonItems()
        {
            var items = new AppObservableCollection<IListItem>
            {
                new SkeletonSwitchSectionItem(),
                new SkeletonSwitchSectionItem()
            };

            Items = items;
        }

        private void RequestPermissionForNotifications()
        {
            // Passes CreateNotificationsItem as the callback that receives the permission result.
            NotificationController.RequestPermission(CreateNotificationsItem);
        }

        /// <summary>
        /// True builds the switch list; false shows the no-permission message and the settings
        /// button. IsLoading is cleared in both cases.
        /// </summary>
        private void CreateNotificationsItem(bool hasNotifications)
        {
            if (hasNotifications)
            {
                Items = CreateItems().ToAppObservableCollection();
            }
            else
            {
                var items = new AppObservableCollection<IListItem>
                {
                    new HtmlListItem { DisplayHtml = DisplayNoPermission },
                    new CommandListItem
                    {
                        Command = new Command(DoOpenSettings, key: $"{GetType().FullName}_OpenSettings")
                            { Text = T_OpenSettings },
                    }
                };
                Items = items;
            }

            IsLoading = false;
        }

        private void DoOpenSettings(object obj)
        {
            // On Android the platform service is resolved from the MvvmCross container, and
            // nothing happens if it is not registered. Other platforms use MAUI's
            // AppInfo.ShowSettingsUI, which opens the app's settings page.
            if (DeviceInfo.Platform == DevicePlatform.Android)
            {
                if (Mvx.IoCProvider.TryResolve<IPlatformService>(out var platformService))
                {
                    platformService.OpenNotificationSettings();
                }
            }
            else
            {
                AppInfo.ShowSettingsUI();
            }
        }

        /// <summary>
        /// Generated again on each access from the current title and body texts.
        /// </summary>
        private string DisplayNoPermission => GenerateHtml(T_NoPermission_Title, T_NoPermission_Body);
    }
}

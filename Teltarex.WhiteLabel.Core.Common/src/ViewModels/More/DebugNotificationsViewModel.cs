/*
 * Debug screen that lists push-registration details and sends test notifications. The
 * DataController and notification controller are injected through the constructor. Load runs the
 * base load and then stores the account's HashedRelationNumber. CreateSections yields four info
 * rows whose Id holds the value, followed by three commands that each call SendTestNotification
 * with a different tag and action. Tapping an item that is a BaseListItem copies its Id to the
 * clipboard and shows a toast naming its Title.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.Attributes;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.Common.Extensions;
using Teltarex.WhiteLabel.Core.Commands;
using Teltarex.WhiteLabel.Core.Controllers.Contracts;
using Teltarex.WhiteLabel.Core.Controllers.Data;
using Zaldenia.Core.Attributes;
using Zaldenia.Core.BL.Contracts;
using Zaldenia.Core.BL.List;
using Zaldenia.Core.Interactions;
using static Zaldenia.Core.Modules;
using Zaldenia.Core.UI;
using Teltarex.WhiteLabel.Core.ViewModels.Common;
using Zaldenia.Core;
using Zaldenia.Core.BL;
using Zaldenia.Core.Commands;
using static Zaldenia.Core.DiResolver;
using MvvmCross.Navigation;
using static Teltarex.WhiteLabel.Core.Common.Utils;
using Teltarex.WhiteLabel.Core.DAL;
using Microsoft.Maui.ApplicationModel.DataTransfer;

namespace Teltarex.WhiteLabel.Core.ViewModels.More
{
    public class DebugNotificationsViewModel : BaseMenuItemListViewModel<IListItem>
    {
        private DataController DataController { get; }
        private ITeltarexNotificationController NotificationController { get; }

        public override SectionsLoadPosition SectionsLoadPosition => SectionsLoadPosition.Footer;
        
        [Translate("More_AppSettings_SendDeclrationTestNotification")]
        public string T_SendDeclrationTestNotification { get; private set; }
        
        [Translate("More_AppSettings_SendAppChatTestNotification")]
        public string T_SendAppChatTestNotification { get; private set; }
        
        [Translate("More_AppSettings_SendTestNotification")]
        public string T_SendTestNotification { get; private set; }

        [Translate("NotificationTag_Declaration")]
        public string T_NotificationTag_Declaration { get; private set; }
        
        [Translate("NotificationTag_AppChat")]
        public string T_NotificationTag_AppChat { get; private set; }
        
        public string T_SendSuccess { get; private set; }
        public string T_SendFailed { get; private set; }
        
        public string T_DeviceId { get; private set; }
        public string T_DeviceToken { get; private set; }
        public string T_CopiedSuccess { get; private set; }
        public string T_SetNotificationsOnce { get; private set; }
        public string T_HashedRelationNumber { get; private set; }
        
        /// <summary>
        /// Stays null when loading the account data fails, and the hashed relation row then has no
        /// value.
        /// </summary>
        public string HashedRelationNumber { get; set; }
        
        public DebugNotificationsViewModel(DataController dataController, ITeltarexNotificationController notificationController)
        {
            DataController = dataController;
            NotificationController = notificationController;
        }
        
        protected override async Task Load()
        {
          await base.Load();
          // The continuation handles a faulted or canceled task without reading Result, so such
          // failures are not rethrown from Load.
          await DataController.GetAccountData().ContinueWith(task =>
          {
            // IsCompleted is already true whenever the continuation runs, so in effect this tests
            // for successful completion before reading Result.
            if (task.IsCompleted && !task.IsFaulted && !task.IsCanceled)
            {
              HashedRelationNumber = task.Result.HashedRelationNumber;
            }
          });
        }
        
        public override IEnumerable<IListItem> CreateSections()
        {
            yield return new BaseListItem()
            {
                Title = T_DeviceId,
                Id = NotificationController.DeviceId,
            };

            // Shows NewDeviceToken when it has non-whitespace content, otherwise falls back to
            // DeviceToken.
            yield return new BaseListItem()
            {
                Title = T_DeviceToken,
                Id = string.IsNullOrWhiteSpace(NotificationController.NewDeviceToken)
                    ? NotificationController.DeviceToken
                    : NotificationController.NewDeviceToken,
            };

            // Shows the flag as the T_Yes or T_No text.
            yield return new BaseListItem()
            {
                Title = T_SetNotificationsOnce,
                Id = NotificationController.SetNotificationsOnce ? T_Yes : T_No,
            };

            yield return new BaseListItem()
            {
                Title = T_HashedRelationNumber,
                Id = HashedRelationNumber
            };

            // General test: null tag, a fixed action and the default empty detailId.
            yield return new MenuItem()
            {
                Title = T_SendTestNotification,
                Command = new Teltarex.WhiteLabel.Core.Commands.Command(async o => await SendTestNotification(null, "Algemeen"), true, GetType().FullName + "_SendTestPush")
            };
            
            // Passes the translated declaration tag, an action code and a fixed detail id.
            yield return new MenuItem()
            {
                Title = T_SendDeclrationTestNotification,
                Command = new Teltarex.WhiteLabel.Core.Commands.Command(async o => await SendTestNotification(T_NotificationTag_Declaration, "TKDECL", "ADE1FBA5-A27D-4835-B63F-8D352C006344"), true, GetType().FullName + "_SendDeclarationTestPush")
            };
            
            // No detail id is given, so the empty default is sent.
            yield return new MenuItem()
            {
                Title = T_SendAppChatTestNotification,
                Command = new Teltarex.WhiteLabel.Core.Commands.Command(async o => await SendTestNotification(T_NotificationTag_AppChat, "APPCHAT"), true, GetType().FullName + "_SendAppChatTestPush")
            };
        }



        /// <summary>
        /// The continuation reads Result only after checking !t.IsFaulted, so a fault does not
        /// throw there. Both a fault and a false result give the warning toast.
        /// </summary>
        private async Task SendTestNotification(string tag, string action, string detailId = "")
        {
            await NotificationController.SendTestNotifications(tag, action, detailId).ContinueWith(t =>
            {
                if (!t.IsFaulted && t.Result)
                {
                    ShowToast(new ToastHelper(T_SendSuccess, NoticeType.Info));
                }
                else
                {
                    ShowToast(new ToastHelper(T_SendFailed, NoticeType.Warning));
                }
            });


        }
        /// <summary>
        /// The base tap handling runs first. Only BaseListItem instances are then copied, and the
        /// clipboard call is marshalled to the main thread.
        /// </summary>
        protected override async void DoItemTapped(object obj)
        {
            base.DoItemTapped(obj);
            if (obj is BaseListItem baseListItem)
            {
                await MainThread.InvokeOnMainThreadAsync(async () =>
                {
                    await Clipboard.SetTextAsync(baseListItem.Id).ContinueWith(t =>
                    {
                        // A clipboard failure is tracked and not rethrown. On success the toast
                        // formats T_CopiedSuccess with the item's Title as argument 0.
                        if (t.IsFaulted)
                        {
                            AppData.TrackError(t.Exception);
                        }
                        else
                        {
                            ShowToast(new ToastHelper(string.Format(T_CopiedSuccess, baseListItem.Title), NoticeType.Success));
                        }
                    });
                });
            }
        }
    }
}

/*
 * Builds a menu of content pages plus app settings and logout entries. Load filters the cached
 * pages, and because sections load after content, CreateSections turns the filtered Items into
 * menu items. Pages of type OpenUrl get a command that picks a link for the current platform. A
 * tel: link goes to the call controller, and any other link goes to a leave-app prompt. Other
 * pages navigate to a page detail view model with the page as parameter. The settings entry and
 * the logout command are left out in one-time demo mode.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.Controllers;
using Teltarex.WhiteLabel.Core.BL.Cms;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.Commands;
using Teltarex.WhiteLabel.Core.DAL;
using Teltarex.WhiteLabel.Core.UI;
using Zaldenia.Core.Attributes;
using Teltarex.WhiteLabel.Core.ViewModels.Common;
using Teltarex.WhiteLabel.Core.Common.Extensions;
using Zaldenia.Core;
using Zaldenia.Core.BL.Contracts;
using Zaldenia.Core.Commands;
using static Zaldenia.Core.Modules;
using Teltarex.WhiteLabel.Core.Attributes;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Devices;

namespace Teltarex.WhiteLabel.Core.ViewModels.Profile
{
    public class DetailViewModel : BaseMenuItemListViewModel<Page>
    {
        public override SectionsLoadPosition SectionsLoadPosition => SectionsLoadPosition.AfterContentLoad;

        protected override async Task Load()
        {
            await base.Load();
            // Keeps top-level pages (no PageId) whose label matches the environment label ignoring
            // case, drops Terms pages, and sorts by DisplayOrder. A page with a null LabelId
            // matches only when the environment LabelId is also null, since both sides are then
            // null.
            Items = DataCache.GetItems<Page>()
                .Where(item => item.PageId == null && item.LabelId?.ToLower() == GetService<AppEnvironmentController>().LabelId?.ToLower())
                .Where(x => x.PageType is not PageType.Terms)
                .OrderBy(page => page.DisplayOrder).ToAppObservableCollection();
        }

        public override IEnumerable<IListItem> CreateSections()
        {
            if (HasItems)
            {
                foreach (var page in Items)
                {
                    // URL pages run a command instead of navigating; the icon is shown only when
                    // Icon is not blank.
                    if (page.PageType == PageType.OpenUrl)
                    {
                        yield return new MenuItem
                        {
                            Title = page.TranslatedTitle,
                            ImageUrl = string.IsNullOrWhiteSpace(page.Icon) ? null : page.DisplayIcon,
                            Command = new Command(_ => DoOpenUrlMenuItem(page), false, null),
                            TrackingInfo = page.TrackingInfo
                        };
                    }
                    else
                    {
                        yield return new MenuItem
                        {
                            Title = page.TranslatedTitle,
                            TargetViewModelType = AppData.GetExternalViewModel(ExternalViewModelType.PageDetail),
                            Parameter = page
                        };
                    }
                }
            }

            // Uses the same demo-mode check as CreateCommands, so in one-time demo mode there is
            // neither a settings entry nor a logout command, and C_Logout stays null.
            if (LoginController.DemoModusActive != DemoMode.OneTime)
            {
                yield return new MenuItem
                {
                    Title = T_AppSettings,
                    TargetViewModelType = AppData.GetExternalViewModel(ExternalViewModelType.AppSettings)
                };
            }
        }

        [Translate("More_More_AppSettings")] public string T_AppSettings { get; private set; }

        public ZaldeniaCommand C_Logout { get; private set; }
        [Translate("More_More_Logout")] public string T_Logout { get; private set; }

        [Translate("More_More_PartOfTeltarexText")] public string T_PartOfTeltarexText { get; private set; }

        [Translate("More_More_LogoutQuestion_Title")] public string T_LogoutQuestion_Title { get; private set; }
        [Translate("More_More_LogoutQuestion_Body")] public string T_LogoutQuestion_Body { get; private set; }

        protected override void CreateCommands()
        {
            base.CreateCommands();
            if (LoginController.DemoModusActive != DemoMode.OneTime)
            {
                // The command identifier joins the full type name with a suffix, which keeps it
                // distinct per view model type.
                C_Logout = new Command(ToggleLogoutPrompt, true, GetType().FullName + "_AskLogout")
                {
                    Text = T_Logout,
                    Icon = Images.IconLogout
                };
            }
        }
        
        /// <summary>
        /// A platform-specific link wins only when it is not blank. For example, an Android page
        /// with a blank ContentAndroidLink falls back to ContentLink and ContentLinkFallback.
        /// </summary>
        private async void DoOpenUrlMenuItem(Page item)
        {
            var platform = DeviceInfo.Platform;
            if (platform == DevicePlatform.Android && !string.IsNullOrWhiteSpace(item.ContentAndroidLink))
            {
                await BrowserOpenLink(item.ContentAndroidLink, item.ContentAndroidLinkFallback);
            }
            else if (platform == DevicePlatform.iOS && !string.IsNullOrWhiteSpace(item.ContentiOSLink))
            {
                await BrowserOpenLink(item.ContentiOSLink, item.ContentiOSLinkFallback);
            }
            else
            {
                await BrowserOpenLink(item.ContentLink, item.ContentLinkFallback);
            }
        }
        
        private async Task BrowserOpenLink(string fullLink, string fallbackLink)
        {
            // Links starting with tel: are handed to the call controller together with the
            // fallback, without checking whether the launcher can open them.
            if (!string.IsNullOrWhiteSpace(fullLink) && fullLink.StartsWith("tel:"))
            {
                await GetService<CallController>().CheckNativeTel(this, fullLink, fallbackLink);
            }
            else if (!string.IsNullOrWhiteSpace(fullLink)  && await Launcher.CanOpenAsync(fullLink))
            {
                // Non-tel links are shown in the leave-app prompt only when the launcher reports
                // it can open them.
                AppController.OpenLeaveAppPrompt(fullLink);
            }
            else
            {
                // Reached for blank or unopenable links; the fallback is passed as it is, even
                // when it is blank too.
                AppController.OpenLeaveAppPrompt(fallbackLink);
            }
        }

        private void ToggleLogoutPrompt(object obj)
        {
            // The confirmation dialog offers cancel and a loader-backed logout, so the logout only
            // runs after the user confirms.
            RaiseDialog(
                T_LogoutQuestion_Title,
                T_LogoutQuestion_Body,
                new DialogCancelCommand {Text = T_Cancel},
                new LoaderCommand(Logout, true, GetType().FullName + "_Logout") {Text = T_Logout}
            );
        }

        private async Task Logout(object arg)
        {
            // Soft logout also clears the navigation stack.
            await LoginController.SoftLogoutAndClearStack();
        }
    }
}

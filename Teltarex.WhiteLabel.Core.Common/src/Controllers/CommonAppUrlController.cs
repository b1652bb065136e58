/*
 * Routes an incoming app link to a screen based on its action. Contact and FAQ links open the
 * matching CMS page from the data cache. Correspondence links open either one message detail or
 * the message list. Language and screenshot links open their own view models. Each branch returns
 * once it has navigated, so at most one action runs per event, and an unrecognized action does
 * nothing. Any exception thrown while routing is tracked with the action name rather than escaping
 * the handler.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.BL.Cms;
using Teltarex.WhiteLabel.Core.Commands;
using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Core.Controllers.Contracts;
using Teltarex.WhiteLabel.Core.DAL;
using Teltarex.WhiteLabel.Core.ViewModels;
using Teltarex.WhiteLabel.Core.ViewModels.More;
using Microsoft.Maui.Devices;
using Teltarex.WhiteLabel.Core.BL.Api;
using Zaldenia.Core.Commands;
using static Zaldenia.Core.Modules;

namespace Teltarex.WhiteLabel.Core.Controllers
{
    public class CommonAppUrlController : BaseAppUrlController
    {
        public override async void HandleAppUrlEvent(AppUrlEventArgs args)
        {
            try
            {
                // Links that failed to parse are dropped before any action is checked.
                if (!args.Success) return;
                if (args.Action == AppLinkAction.Contact)
                {
                    var contactPage = DataCache.GetItems<Page>().FirstOrDefault(i => i.PageType == PageType.Contact);
                    // Without a cached contact page there is nothing to show, so the link is
                    // ignored.
                    if (contactPage == null) return;
                    await Navigate(args, () =>
                    {
                        var result = DAL.AppData.GetExternalViewModel(Core.Attributes.ExternalViewModelType.Faq);
                        return result == null ? Task.CompletedTask : NavigationService.Navigate(result, contactPage);
                    }); return;
                }
                if (args.Action == AppLinkAction.Faq)
                {
                    var faqPage = DataCache.GetItems<Page>().FirstOrDefault(i => i.PageType == PageType.Faq);
                    if (faqPage == null) return;
                    // The requested FAQ id is stored on the cached page before navigating, so the
                    // FAQ screen can select that entry when it opens.
                    faqPage.SelectedFaqId = args.GetParameter(Constants.APP_LINK_ACTION_FAQ_ID);
                    await Navigate(args, () =>
                    {
                        var result = DAL.AppData.GetExternalViewModel(Core.Attributes.ExternalViewModelType.Faq);
                        return result == null ? Task.CompletedTask : NavigationService.Navigate(result, faqPage);
                    }); return;
                }
                if (args.Action == AppLinkAction.Correspondence)
                {
                    var correspondenceId = args.GetParameter(Constants.APP_LINK_ACTION_CORRESPONDENCE_ID);
                    // A null, empty or whitespace id falls back to the full message list instead
                    // of a detail view.
                    if (!string.IsNullOrWhiteSpace(correspondenceId))
                    {
                        await Navigate(args,
                            () => GetService<ICorrespondenceController>().OpenDetail(correspondenceId));
                    }
                    else
                    {
                        await Navigate<ViewModels.Messages.ListViewModel>(args);
                    }
                    return;
                }

                if (args.Action == AppLinkAction.ChangeLanguage)
                {
                    await Navigate<LanguageViewModel>(args);
                    return;
                }

                if (args.Action == AppLinkAction.Screenshot)
                {
                    // The screenshot screen opens only on Android; on other platforms the link is
                    // ignored.
                    if (DeviceInfo.Platform != DevicePlatform.Android) return;
                    await Navigate<ScreenshotViewModel>(args);
                }

            }
            catch (Exception ex)
            {
                // Errors are tagged with the link's action so that failures can be told apart per
                // route.
                AppData.TrackError(ex, new Dictionary<string, string> { { "Action", args.Action.ToString() } });
            }
        }
    }
}

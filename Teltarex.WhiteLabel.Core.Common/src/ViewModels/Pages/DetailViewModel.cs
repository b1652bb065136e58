using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.Attributes;
using Teltarex.WhiteLabel.Core.BL.Cms;
using Teltarex.WhiteLabel.Core.Commands;
using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Core.Common.Extensions;
using Teltarex.WhiteLabel.Core.Controllers;
using Teltarex.WhiteLabel.Core.DAL;
using Zaldenia.Core;
using Zaldenia.Core.BL.Contracts;
using Zaldenia.Core.BL.List;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Devices;
using static Zaldenia.Core.Modules;

namespace Teltarex.WhiteLabel.Core.ViewModels.Pages
{
    /// <summary>
    /// One CMS page: its own content as HTML, then its sub pages in display order. FAQ questions
    /// open and close in place, link and call pages leave the app, every other sub page opens as a
    /// page of its own. Modules may add sub pages (ICustomCmsPages), for example a chat entry on a
    /// contact page.
    /// </summary>
    [ExternalViewModel(ExternalViewModelType.PageDetail)]
    [ExternalViewModel(ExternalViewModelType.FaQ)]
    public class DetailViewModel : DetailViewModel<Page>
    {
        protected override bool ShowProfile => true;

        /// <summary>
        /// The sub pages (and the custom ones) are only known after Load.
        /// </summary>
        public override SectionsLoadPosition SectionsLoadPosition => SectionsLoadPosition.AtEnd;

        public override string Title
        {
            get => CurrentItem?.TranslatedTitle ?? base.Title;
            set => base.Title = value;
        }

        /// <summary>
        /// Sub pages of CurrentItem, sorted by DisplayOrder; empty before Load.
        /// </summary>
        public List<Page> Pages { get; private set; } = new List<Page>();

        public bool HasContent => !string.IsNullOrWhiteSpace(CurrentItem?.TranslatedContentTitle) ||
                                  !string.IsNullOrWhiteSpace(CurrentItem?.TranslatedContentText);

        public override void Prepare(Page parameter)
        {
            base.Prepare(parameter);
            RaisePropertyChanged(nameof(Title));
        }

        protected override async Task Load()
        {
            await base.Load();

            if (CurrentItem == null)
            {
                return;
            }

            // Sub pages of the current label only; label ids are compared case-insensitively.
            var labelId = GetService<AppEnvironmentController>().LabelId?.ToLower();
            var pages = DataCache.GetItems<Page>()
                .Where(p => p.PageId != null && p.PageId == CurrentItem.Id && p.LabelId?.ToLower() == labelId)
                .ToList();

            pages.AddRange(await GetCustomPages(CurrentItem));

            foreach (var page in pages.Where(IsFaqQuestion))
            {
                // A question opens in place; the one a link asked for starts opened.
                page.CanToggleCollapse = true;
                page.Collapsed = string.IsNullOrWhiteSpace(CurrentItem.SelectedFaqId) || page.Id != CurrentItem.SelectedFaqId;
            }

            Pages = pages.OrderBy(p => p.DisplayOrder).ToList();
        }

        /// <summary>
        /// Each module's custom page task yields one page or null; a failing task is tracked and
        /// skipped so the other pages still show.
        /// </summary>
        private static async Task<IEnumerable<Page>> GetCustomPages(Page page)
        {
            var tasks = GetModules<ICustomCmsPages>()
                .SelectMany(m => m.GetCustomCmsPages(page) ?? Enumerable.Empty<Task<Page>>())
                .Where(t => t != null)
                .ToList();

            var result = new List<Page>();
            foreach (var task in tasks)
            {
                try
                {
                    var customPage = await task;
                    if (customPage != null)
                        result.Add(customPage);
                }
                catch (Exception ex)
                {
                    AppData.TrackError(ex);
                }
            }

            return result;
        }

        private bool IsFaqQuestion(Page page) =>
            page.PageType == PageType.FaqQuestion || CurrentItem?.PageType == PageType.FaQ && !page.HasCustomAction;

        public override IEnumerable<IListItem> CreateSections()
        {
            if (CurrentItem == null)
                yield break;

            if (HasContent)
            {
                yield return new HtmlListItem
                {
                    Title = CurrentItem.TranslatedContentTitle,
                    DisplayHtml = CurrentItem.DisplayHtml
                };
            }

            foreach (var page in Pages)
            {
                yield return page;
            }
        }

        /// <summary>
        /// An AppObservableCollection, so the screen can scroll to the question a link asked for.
        /// </summary>
        protected override ObservableCollection<IListItem> ToObservableCollection(IEnumerable<IListItem> items)
        {
            var collection = (items ?? Enumerable.Empty<IListItem>()).Where(i => i != null).ToAppObservableCollection();

            var selectedFaqId = CurrentItem?.SelectedFaqId;
            if (!string.IsNullOrWhiteSpace(selectedFaqId))
            {
                var selected = collection.OfType<Page>().FirstOrDefault(p => p.Id == selectedFaqId);
                if (selected != null)
                    collection.ScrollTo(collection.IndexOf(selected));
            }

            return collection;
        }

        protected override void CreateCommands()
        {
            base.CreateCommands();

            C_ItemTapped = new Command(DoItemTapped, true, GetType().FullName + "_PageTapped");
        }

        protected override async void DoItemTapped(object obj)
        {
            base.DoItemTapped(obj);

            if (obj is not Page page)
                return;

            try
            {
                await OpenPage(page);
            }
            catch (Exception ex)
            {
                AppData.TrackError(ex);
            }
        }

        private async Task OpenPage(Page page)
        {
            if (page.HasCustomAction)
            {
                await page.CustomAction();
                return;
            }

            if (page.CanToggleCollapse)
            {
                page.Collapsed = !page.Collapsed;
                return;
            }

            if (page.PageType == PageType.OpenUrl || page.ContentAction == PageContentAction.OpenApp || page.ContentAction == PageContentAction.Call)
            {
                await OpenLink(page);
                return;
            }

            if (page.PageType == PageType.AppInfo)
            {
                await Navigate<AppInfoViewModel, Page>(page);
                return;
            }

            await Navigate(GetType(), page);
        }

        /// <summary>
        /// The link for this platform wins when it is filled in; otherwise the generic link and its
        /// fallback are used.
        /// </summary>
        private async Task OpenLink(Page page)
        {
            var platform = DeviceInfo.Platform;
            if (platform == DevicePlatform.Android && !string.IsNullOrWhiteSpace(page.ContentAndroidLink))
            {
                await OpenLink(page.ContentAndroidLink, page.ContentAndroidLinkFallback);
            }
            else if (platform == DevicePlatform.iOS && !string.IsNullOrWhiteSpace(page.ContentiOSLink))
            {
                await OpenLink(page.ContentiOSLink, page.ContentiOSLinkFallback);
            }
            else
            {
                await OpenLink(page.ContentLink, page.ContentLinkFallback);
            }
        }

        /// <summary>
        /// tel: links go to the call handler; other links are offered through the leave-app prompt
        /// when the device can open them, else the fallback is.
        /// </summary>
        private async Task OpenLink(string link, string fallbackLink)
        {
            if (!string.IsNullOrWhiteSpace(link) && link.StartsWith("tel:"))
            {
                await GetService<CallController>().CheckNativeTel(this, link, fallbackLink);
            }
            else if (!string.IsNullOrWhiteSpace(link) && await Launcher.CanOpenAsync(link))
            {
                AppController.OpenLeaveAppPrompt(link);
            }
            else if (!string.IsNullOrWhiteSpace(fallbackLink))
            {
                AppController.OpenLeaveAppPrompt(fallbackLink);
            }
        }
    }
}

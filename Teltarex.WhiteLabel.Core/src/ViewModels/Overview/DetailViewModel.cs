/*
 * Builds the home list from a welcome tile plus the notices returned by each module that
 * implements IOverviewNotifications, merged into one list sorted by priority. Each notice task is
 * wrapped separately, so one failing source cannot fail the whole load. Load runs again when
 * account data reloads, and each run replaces Items. Opening a collapsible notice inserts its body
 * as the next row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.Attributes;
using Teltarex.WhiteLabel.Core.BL.Contracts;
using Teltarex.WhiteLabel.Core.BL.Helpers.Overview;
using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Core.Common.Extensions;
using Teltarex.WhiteLabel.Core.Controllers.Data;
using Teltarex.WhiteLabel.Core.DAL;
using Zaldenia.Core;
using Zaldenia.Core.Attributes;
using Zaldenia.Core.BL.Contracts;

namespace Teltarex.WhiteLabel.Core.ViewModels.Overview
{
    /// <summary>
    /// The home tab: a welcome tile followed by the notices of every module that offers overview
    /// notices, ordered by their priority. A notice source that fails is left out.
    /// </summary>
    [TabViewModel(0, TabIconName = "IconTabBarOverview", TabSelectedIconName = "IconTabBarOverviewSelected")]
    [ExternalViewModel(ExternalViewModelType.Overview)]
    public class DetailViewModel : ListViewModel<IListItem>
    {
        protected override bool ShowProfile => true;

        protected override async Task Load()
        {
            IsLoading = true;
            try
            {
                var welcome = new TileButtonHelper
                {
                    // The account holder's name; without account data the header keeps its placeholder.
                    DisplayWelcome = await GetService<DataController>().GetAccountData().ContinueWith(t => t.IsFaulted ? null : t.Result?.Name),
                };
                var items = new List<IListItem> { welcome };
                items.AddRange(await GetNotifications());
                Items = items.ToAppObservableCollection();
            }
            finally
            {
                IsLoading = false;
            }
        }

        public override async Task AccountDataReloaded()
        {
            await base.AccountDataReloaded();
            // The whole list is rebuilt, so the welcome name and notices both reflect the reloaded
            // account.
            await Load();
        }

        private static async Task<IEnumerable<BaseNotificationHelper>> GetNotifications()
        {
            // Flattens each module's tasks into one array; Safe turns a faulted task into a null
            // result, so Task.WhenAll below never throws because of one source.
            var tasks = Modules.GetModules<IOverviewNotifications>()
                .SelectMany(m => m.GetNotifications())
                .Select(Safe)
                .ToArray();

            var results = await Task.WhenAll(tasks);
            // OrderBy is stable, so notices with equal priority keep module order; for example,
            // priorities 2, 1, 2 become 1, 2, 2.
            return results.Where(r => r != null).SelectMany(r => r).Where(n => n != null).OrderBy(n => n.Priority).ToArray();
        }

        private static async Task<IEnumerable<BaseNotificationHelper>> Safe(Task<IEnumerable<BaseNotificationHelper>> task)
        {
            try
            {
                return await task;
            }
            catch (Exception e)
            {
                AppData.TrackError(e);
                return null;
            }
        }

        /// <summary>
        /// Folds a notice open or shut: open shows its body right below it.
        /// </summary>
        public Task ToggleNotificationHelper(ICollapsibleNotificationHelper helper)
        {
            if (helper == null || Items == null)
                return Task.CompletedTask;

            // The flag flips even when the helper is not in Items, but no body row is added then
            // because index is -1.
            helper.Collapsed = !helper.Collapsed;
            var index = Items.IndexOf(helper);
            // The Contains check stops a repeated open from inserting the body twice.
            if (!helper.Collapsed && helper.Body != null && index >= 0 && !Items.Contains(helper.Body))
                Items.Insert(index + 1, helper.Body);
            else if (helper.Collapsed && helper.Body != null)
                Items.Remove(helper.Body);

            return Task.CompletedTask;
        }
    }
}

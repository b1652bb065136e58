using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.BL.Cms;
using Teltarex.WhiteLabel.Core.Controllers.Contracts;
using Teltarex.WhiteLabel.Core.DAL;
using static Zaldenia.Core.Modules;
using MoreLinq;

namespace Teltarex.WhiteLabel.Core.Controllers
{
    public class ToggleController : BaseCmsController, IToggleController
    {
        public Toggle[] Toggles { get; private set; } = Array.Empty<Toggle>();

        #region Events

        /// <summary>
        /// Called when the toggles have been loaded from the data cache
        /// </summary>
        public event EventHandler OnTogglesFetched;

        #endregion

        #region Base method overrides

        /// <summary>
        /// Loads the currently valid toggles, merges the toggle items into them, then triggers OnTogglesFetched
        /// </summary>
        [SuppressMessage("AsyncUsage.CSharp.Naming", "AsyncUsage.CSharp.Naming.UseAsyncSuffix:Use Async suffix", Justification = "This is being used as a task.")]
        protected override async Task DoLoadData()
        {
            // StartDate and EndData bounds are exclusive and null means open-ended; DateTime.Now
            // is read on each comparison, so a toggle at the boundary depends on the moment it is
            // checked.
            var toggles = DataCache.GetItems<Toggle>()
                .Where(f => (f.StartDate == null || f.StartDate < DateTime.Now) && (f.EndData == null || f.EndData > DateTime.Now))
                .ToArray();

            // Items whose ToggleId matches no toggle that is valid now are skipped, so an item
            // cannot revive an expired or future toggle.
            DataCache.GetItems<ToggleItem>()
                .ToArray()
                .Where(f => toggles.Select(t => t.Id).Contains(f.ToggleId))
                .ForEach(f =>
                {
                   var toggle = toggles.FirstOrDefault(f2 => f2.Id == f.ToggleId);

                   // Lookup by Id keeps the first toggle with that Id; if several items share a
                   // ToggleId, they are applied in cache order and the last one wins.
                   if (toggle == null)
                   {
                       return;
                   }

                   // An item only overrides a toggle that is active with an item that is inactive;
                   // otherwise the item's Active flag and all message fields replace the toggle's
                   // own.
                   var hasMessage = toggle.Active && !f.Active;

                   toggle.Message = hasMessage ? toggle.Message : f.Message;
                   toggle.Active = hasMessage ? toggle.Active : f.Active;
                   toggle.MessageLink = hasMessage ? toggle.MessageLink : f.MessageLink;
                   toggle.MessagePicture = hasMessage ? toggle.MessagePicture : f.MessagePicture;
                   toggle.MessageTitle = hasMessage ? toggle.MessageTitle : f.MessageTitle;
                   toggle.MessageEnglish = hasMessage ? toggle.MessageEnglish : f.MessageEnglish;
                   toggle.MessageTitleEnglish = hasMessage ? toggle.MessageTitleEnglish : f.MessageTitleEnglish;
                });

            // Toggles is replaced only after the merge, so readers see either the old array or the
            // fully merged one.
            Toggles = toggles;

            //Fire event if ready to load content
            OnTogglesFetched?.Invoke(this, EventArgs.Empty);
        }

        #endregion

        #region Events

        /// <summary>
        /// after this task the data is reloaded and the data cache contains toggles
        /// </summary>
        [SuppressMessage("AsyncUsage.CSharp.Naming", "AsyncUsage.CSharp.Naming.UseAsyncSuffix:Use Async suffix", Justification = "This is being used as a task.")]
        public override async Task EnsureReady()
        {
            // Polls every 200 ms with no time limit; it never returns while the cache holds no
            // toggles or the data has not been reloaded.
            while (true)
            {
                //Exit the loop
                if (DataCache != null && DataReloaded && DataCache.GetItems<Toggle>()?.Any() == true)
                {
                    break;
                }

                await Task.Delay(200);
            }
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Validates wether one of the toggles provided is enabled, if none is enabled, false is returned
        /// </summary>
        /// <param name="types"></param>
        [SuppressMessage("AsyncUsage.CSharp.Naming", "AsyncUsage.CSharp.Naming.UseAsyncSuffix:Use Async suffix", Justification = "This is being used as a task.")]
        public async Task<bool> IsToggleEnabled(params ToggleType[] types)
        {
            var task = Task.Run(() => Task.WhenAll(types.Select(IsToggleEnabled)));
            var results = await task;

            // An empty types array gives false.
            return results.Any(t => t);
        }

        /// <summary>
        /// Validates wether the toggle is enabled, if toggle is not found, false is returned
        /// </summary>
        /// <param name="type"></param>
        [SuppressMessage("AsyncUsage.CSharp.Naming", "AsyncUsage.CSharp.Naming.UseAsyncSuffix:Use Async suffix", Justification = "This is being used as a task.")]
        public async Task<bool> IsToggleEnabled(ToggleType type)
        {
            // Waits at most 30 seconds for LoadTask; a timeout does not cancel the load, it only
            // stops this caller from waiting.
            await Task.WhenAny(LoadTask, Task.Delay(30000));

            if (!LoadTask.IsCompleted)
            {
                var ex = $"ModuleEnabledTask not ready, returning true for {type}";
                AppData.TrackError(new InvalidOperationException(ex));
                Debug(ex, "IsToggleEnabled");
                // When loading has not finished in time the feature counts as on, so a slow load
                // never hides a feature.
                return true;
            }

            // A type with no loaded toggle counts as off.
            return Toggles.FirstOrDefault(f => f.Type == type)?.Active == true;
        }

        /// <summary>
        /// Gets the toggle of the given type, if toggle is not found or not loaded in time, null is returned
        /// </summary>
        /// <param name="type"></param>
        [SuppressMessage("AsyncUsage.CSharp.Naming", "AsyncUsage.CSharp.Naming.UseAsyncSuffix:Use Async suffix", Justification = "This is being used as a task.")]
        public async Task<Toggle> GetToggle(ToggleType type)
        {
            await Task.WhenAny(LoadTask, Task.Delay(30000));

            if (!LoadTask.IsCompleted)
            {
                var ex = $"ModuleEnabledTask not ready, returning true for {type}";
                AppData.TrackError(new InvalidOperationException(ex));
                Debug(ex, "GetToggle");
                // Unlike IsToggleEnabled, a timeout here gives null, the same result as a missing
                // toggle.
                return null;
            }

            return Toggles.FirstOrDefault(f => f.Type == type);
        }

        #endregion
    }
}

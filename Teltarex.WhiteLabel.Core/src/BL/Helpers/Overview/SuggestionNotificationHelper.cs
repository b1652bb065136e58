/*
 * Collapsible suggestion notification whose action toggles it in the detail view and, once
 * expanded, registers the unfolding for its suggestion id. The action first takes a lock shared by
 * all instances, then asks the navigation service for the open DetailViewModel and awaits its
 * toggle before checking Collapsed. Registration runs in the background and its faults are only
 * tracked, so the lock is released without waiting for it. Each instance starts collapsed and
 * allowed to toggle.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.BL.Contracts;
using Teltarex.WhiteLabel.Core.Commands;
using Teltarex.WhiteLabel.Core.Controllers;
using Teltarex.WhiteLabel.Core.DAL;
using Teltarex.WhiteLabel.Core.UI;
using Teltarex.WhiteLabel.Core.ViewModels.Overview;
using Zaldenia.Core.Commands;
using Zaldenia.Core.Services;
using Zaldenia.Core.Services.Contracts;
using Zaldenia.Core.UI;
using MvvmCross;

namespace Teltarex.WhiteLabel.Core.BL.Helpers.Overview
{
    public class SuggestionNotificationHelper
        : BaseNotificationHelper, ICollapsibleNotificationHelper
    {
        /// <summary>
        /// Static, so only one toggle across all suggestion items runs at a time.
        /// </summary>
        private static readonly SemaphoreSlim toggleLocker = new SemaphoreSlim(1, 1);

        private bool collapsed;

        public int SuggestionId { get; set; }
        public SuggestionNotificationHelperBody Body { get; set; }
        public bool CanToggleCollapse { get; set; }
        public ZaldeniaImage Image { get; set; } = UI.Images.IconNotificationSuggestion;

        /// <summary>
        /// Raises a change notification on every set, even when the value is the same.
        /// </summary>
        public bool Collapsed
        {
            get => collapsed;
            set
            {
                collapsed = value;
                this.RaisePropertyChanged(nameof(Collapsed));
            }
        }

        /// <summary>
        /// Sets Collapsed through the property, so the notification fires while the object is still
        /// being built.
        /// </summary>
        public SuggestionNotificationHelper(int suggestionId)
        {
            SuggestionId = suggestionId;
            this.Collapsed = true;
            this.CanToggleCollapse = true;
            this.Action =
                new Command(
                    async _ =>
                    {
                        // Waits at most 10 ms. On timeout the tap is dropped, and nothing is
                        // released because the try block is never entered.
                        if (!await toggleLocker.WaitAsync(10))
                        {
                            return;
                        }

                        try
                        {
                            // With no DetailViewModel found, the tap only takes and releases the
                            // lock.
                            if (Mvx.IoCProvider.Resolve<IZaldeniaNavigationService>().GetViewModel<DetailViewModel>() is
                                { } detailViewModel)
                            {
                                // The continuation runs even when the toggle faults, and awaiting
                                // it does not rethrow that fault.
                                await detailViewModel.ToggleNotificationHelper(this)
                                    .ContinueWith(task =>
                                    {
                                        // Read after the toggle task ends; only a state that is
                                        // not collapsed at that point leads to registration.
                                        if (Collapsed)
                                        {
                                            return;
                                        }

                                        // Not awaited, so the lock can be released before
                                        // registration ends, and its failures never reach the
                                        // command.
                                        Task.Run(() =>
                                            Mvx.IoCProvider.Resolve<Controllers.SuggestionController>()
                                                .RegisterUnfolded(SuggestionId)
                                                .ContinueWith(task =>
                                                {
                                                    // A fault is passed to AppData.TrackError; success
                                                    // needs no handling.
                                                    if (task.IsFaulted)
                                                    {
                                                        AppData.TrackError(task.Exception);
                                                    }
                                                }));
                                    });
                            }
                        }
                        finally
                        {
                            // Released in finally, so a throwing resolve or toggle cannot block
                            // later taps.
                            toggleLocker.Release();
                        }
                    },
                    true,
                    GetType().FullName + "_ToggleSuggestion");
        }
    }

    /// <summary>
    /// Body part of a suggestion, with no members beyond the inherited notification fields.
    /// </summary>
    public class SuggestionNotificationHelperBody : BaseNotificationHelper
    {
    }
}

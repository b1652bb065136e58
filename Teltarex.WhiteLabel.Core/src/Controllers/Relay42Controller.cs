/*
 * Queues engagement interactions in memory and sends them in batches through the IRelay42ApiParser
 * service. LogNavigation and LogInteraction build an interaction with device, app version, consent
 * and an offset-adjusted timestamp, store it under a fresh Guid, and start TrySend in the
 * background. TrySend sends at most 20 items, and only once ten are waiting and two seconds have
 * passed since the last success; ForceSend flushes everything. Both take the same single-slot
 * semaphore before calling SendInteractions, which removes items only after the API call succeeds
 * and retries with backoff on status 429. ClearCache resets the partner id, send time and queue.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.BL.Api.Relay42;
using Teltarex.WhiteLabel.Core.BL.Exceptions;
using Teltarex.WhiteLabel.Core.DAL;
using Teltarex.WhiteLabel.Core.SAL.Contracts;
using Zaldenia.Core;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Devices;
using MoreLinq;

namespace Teltarex.WhiteLabel.Core.Controllers {
    public class Relay42Controller : BaseController {
        /// <summary>
        /// One slot, so TrySend and ForceSend never run SendInteractions at the same time.
        /// </summary>
        private readonly SemaphoreSlim _semaphore = new SemaphoreSlim(1, 1);
        private string _partnerId;
        private DateTime _lastSend = DateTime.MinValue;
        /// <summary>
        /// Null until the first GetDateTime call reads it; it is kept for the rest of the
        /// instance's life.
        /// </summary>
        private int? _serverTimestampOffset;

        /// <summary>
        /// Each interaction is keyed by a random Guid, so a batch removes exactly the items it sent
        /// and leaves items added during the send in place.
        /// </summary>
        private ConcurrentDictionary<Guid, Interaction> _interactions = new ConcurrentDictionary<Guid, Interaction>();
        public IRelay42ApiParser Api => GetService<IRelay42ApiParser>();

        private bool LogRelationNumber => GetService<LogController>().LogRelationNumber;

        public Task SetPartnerId(string partnerId) {
            _partnerId = partnerId;
            return Task.CompletedTask;
        }

        public async Task TrySend() {
            // Without a partner id nothing is sent, and queued items wait until one is set.
            if (string.IsNullOrWhiteSpace(_partnerId)) return;

            // Waits at most 5 seconds; if another send holds the semaphore longer, this attempt is
            // dropped and the items wait for the next trigger.
            var semaphoreTake = _semaphore.WaitAsync(5000);

            if (!await semaphoreTake) return;

            try {
                var span = DateTime.Now - _lastSend;
                // Example: 12 items queued 1.5 s after the last success returns here; the same
                // queue at 2.5 s is sent.
                if (span.TotalSeconds < 2 || _interactions.Count < 10) return;

                // Caps a batch at 20 items; the rest remain for later calls.
                var interactions = _interactions.Take(20).ToArray();

                await SendInteractions(interactions);
            }
            catch (Exception e) {
                AppData.TrackError(e);
            }
            finally {
                _semaphore.Release();
            }
        }

        public async Task ForceSend() {
            if (string.IsNullOrWhiteSpace(_partnerId)) return;

            // No timeout here, so a forced flush runs after any send in progress finishes.
            await _semaphore.WaitAsync();

            try {
                var interactions = _interactions.ToArray();

                if (!interactions.Any()) return;

                await SendInteractions(interactions, forceSync: true);
            }
            catch (Exception e) {
                AppData.TrackError(e);
            }
            finally {
                _semaphore.Release();
            }
        }

        /// <summary>
        /// retry counts earlier failed attempts; forceSync turns off both the delay and the
        /// retrying.
        /// </summary>
        private async Task SendInteractions(KeyValuePair<Guid, Interaction>[] interactions, int retry = 0, bool forceSync = false) {
            try {
                if (!forceSync && retry > 0) {
                    // Backoff starts at 2200 ms and doubles with each retry: retry 1 waits 2.2 s,
                    // retry 2 waits 4.4 s. A forced send never waits.
                    await Task.Delay((int)(2200 * Math.Pow(2, retry - 1)));
                }
                // Items queued before SetPartnerId hold a null partnerId; if any item has an empty
                // one, the current partner id is written into every item of the batch.
                if (interactions.Any(v => string.IsNullOrWhiteSpace(v.Value.Variables["partnerId"]?.ToString()))) {
                    interactions.ForEach(AddPartnerId);
                }
                
                await Api.Interaction(_partnerId, new InterActionRequest { Interactions = interactions.Select(v => v.Value).ToArray() });
                // Removal happens only after the call returns, so a failed batch stays queued for
                // a later send.
                interactions.ForEach(RemoveItem);
                // Set only on success, so failures do not delay the next TrySend by the two-second
                // rule.
                _lastSend = DateTime.Now;
            }
            catch (MagApiNotSuccessException ex) {
                // Status codes other than 429 are tracked but not retried, and the batch stays
                // queued.
                if (!forceSync) {
                    AppData.TrackError(ex, new Dictionary<string, string>() { { "Retry", retry.ToString() } });
                    if (ex.StatusCode == 429) {
                        // Up to 7 retries, the last waiting 2200 × 2^6 = 140.8 s; the recursion
                        // runs while the caller holds the semaphore, so other sends wait or time
                        // out meanwhile.
                        if (retry < 7) await SendInteractions(interactions, ++retry);
                        else AppData.TrackInfo("[Relay42] Sending interactions still failed after 7 times");
                    }
                }
                else {
                    // A forced send fails after one attempt; its items remain queued.
                    AppData.TrackError(ex, new Dictionary<string, string>() { { "Force", "True" } });
                    AppData.TrackInfo("[Relay42] Force sending interactions failed");
                }
            }
            catch (Exception e) {
                AppData.TrackError(e);
            }
        }

        private void RemoveItem(KeyValuePair<Guid, Interaction> interaction) {
            _interactions.TryRemove(interaction.Key, out _);
        }

        private void AddPartnerId(KeyValuePair<Guid, Interaction> interaction) {
            interaction.Value.Variables["partnerId"] = _partnerId;
        }

        public void LogNavigation(string screenName) {
            var pageInteraction = new Interaction {
                InteractionType = "engagement",
                Type = "App",
                Content = "",
                Variables = new Dictionary<string, object>() {
                    { "schermnaam", screenName },
                    { "os", DeviceInfo.Platform.ToString() },
                    { "osversie", DeviceInfo.VersionString },
                    { "appversie", $"{AppInfo.VersionString}.{AppInfo.BuildString}" },
                    { "toestelnaam", DeviceInfo.Model },
                    { "consent", LogRelationNumber ? "akkoord" : "niet akkoord" },
                    { "partnerId", _partnerId },
                    { "datumtijd", GetDateTime() }
                }
            };

            _interactions.TryAdd(Guid.NewGuid(), pageInteraction);

            // Started without awaiting; TrySend catches and tracks its own errors.
            Task.Run(TrySend);
        }

        public void LogInteraction(string interactionName) {
            var pageInteraction = new Interaction {
                InteractionType = "engagement",
                Type = "App",
                Content = "",
                Variables = new Dictionary<string, object>() {
                    { "interactie", interactionName },
                    { "os", DeviceInfo.Platform.ToString() },
                    { "osversie", DeviceInfo.VersionString },
                    { "appversie", $"{AppInfo.VersionString}.{AppInfo.BuildString}" },
                    { "toestelnaam", DeviceInfo.Model },
                    { "consent", LogRelationNumber ? "akkoord" : "niet akkoord" },
                    { "partnerId", _partnerId },
                    { "datumtijd", GetDateTime() }
                }
            };

            _interactions.TryAdd(Guid.NewGuid(), pageInteraction);

            Task.Run(TrySend);
        }

        /// <summary>
        /// Sends one fixed test interaction directly, bypassing the queue and the semaphore; as
        /// async void it cannot be awaited, so API faults are reported through ContinueWith.
        /// </summary>
        public async void Log() {
            if (string.IsNullOrWhiteSpace(_partnerId)) return;
            var pageInteraction = new Interaction {
                InteractionType = "engagement",
                Type = "App",
                Content = "",
                Variables = new Dictionary<string, object>() {
                    { "schermnaam", "test_scherm" },
                    { "interactie", "test_interactie" },
                    { "os", DeviceInfo.Platform.ToString() },
                    { "osversie", DeviceInfo.VersionString },
                    { "appversie", $"{AppInfo.VersionString}.{AppInfo.BuildString}" },
                    { "toestelnaam", DeviceInfo.Model },
                    { "consent", LogRelationNumber ? "akkoord" : "niet akkoord" },
                    { "partnerId", _partnerId },
                    { "datumtijd", GetDateTime() }
                }
            };

            await Api.Interaction(_partnerId, new InterActionRequest { Interactions = new[] { pageInteraction } }).ContinueWith(t => {
                if (t.IsFaulted) AppData.TrackError(t.Exception);
            });
        }

        private long GetDateTime() {
            // If the translated setting does not parse as an integer, the constant default is
            // used. Example: an offset of 1000 moves the timestamp one second earlier.
            _serverTimestampOffset ??= int.TryParse("AppSettings_Relay42_TimestampOffset".Translate(), out var offset) ? offset : Common.Constants.DefaultRelay42TimestampOffset;

            return DateTimeOffset.UtcNow.ToUnixTimeMilliseconds() - _serverTimestampOffset.Value;
        }

        public override void ClearCache() {
            _partnerId = null;
            // Equals DateTime.MinValue, so the next TrySend is limited only by the item count.
            _lastSend = new DateTime();
            // Replacing the dictionary drops all unsent items; a batch already in flight removes
            // its keys from the old instance.
            _interactions = new ConcurrentDictionary<Guid, Interaction>();
        }
    }
}

using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.DAL;
using Zaldenia.Core.BL;
using Zaldenia.Core.Controllers;
using Zaldenia.Core.Controllers.Contracts;
using static Zaldenia.Core.DiResolver;
using Zaldenia.Core.Firebase.Analytics.Services;
using MvvmCross;
using Microsoft.AppCenter.Analytics;

namespace Teltarex.WhiteLabel.Core.Controllers
{
    /// <summary>
    /// The Log Controller takes log calls and transfers them to other software.
    /// </summary>
    public class LogController : BaseController
    {
        /// <summary>
        /// Set only when StartRelay42 receives a non-blank hashed number; ClearCache resets it, and
        /// while it is false the partner id is never pushed and GetRelay42Id returns null.
        /// </summary>
        private bool _relay42IsStarted;
        private string? _relay42Id;
        private string? _crmId;
        private readonly SemaphoreSlim _semaphoreSlim;
        private readonly string _appCenterssion;

        /// <summary>
        /// Check whether original relation number is hashed and send to Relay42.
        /// </summary>
        public bool LogRelationNumber
        {
            get => Settings.Get(nameof(LogRelationNumber), true);
            private set => Settings.Set(nameof(LogRelationNumber), value);
        }

        /// <summary>
        /// Check whether Firebase Analytics is enabled by SDK. 
        /// </summary>
        public bool EnabledFirebaseAnalytics
        {
            get => Settings.Get(nameof(EnabledFirebaseAnalytics), false);
            private set => Settings.Set(nameof(EnabledFirebaseAnalytics), value);
        }   
        
        /// <summary>
        /// Native session 
        /// </summary>
        public string? AppCenterSession => _appCenterssion;
        
        internal LogController()
        {   
            _semaphoreSlim = new SemaphoreSlim(1, 1);
            // One id per controller instance, attached to every App Center event so events from
            // the same run can be grouped.
            _appCenterssion = Guid.NewGuid().ToString();
            // App Center tracking is subscribed for the whole lifetime of this instance,
            // independent of the Relay42 switch.
            LogService.OnLog += NativeMetrics;
        }

        /// <summary>
        /// Setting the logging of relay42 enabled and no need to restart
        /// </summary>
        /// <param name="value">true/false</param>
        public void SetLogRelationNumber(bool value)
        {
            // Blocks the caller's thread; the check and the setting write must not interleave with
            // another toggle.
            _semaphoreSlim.Wait();

            try
            {
                // Writing the same value again would otherwise repeat the subscribe or the forced
                // send.
                if (this.LogRelationNumber == value)
                {
                    return;
                }

                this.LogRelationNumber = value;

                switch (this.LogRelationNumber)
                {
                    // Turning logging back on restarts only an instance that was started before;
                    // otherwise nothing subscribes until StartRelay42 is called.
                    case true when this._relay42IsStarted:
                        StartRelay42();
                        break;
                    case false:
                        StopRelay42();
                        // Runs unawaited on the pool, so SetLogRelationNumber returns and releases
                        // the semaphore before the pending Relay42 data has been sent.
                        if (this._relay42IsStarted)
                        {
                            Task.Run(new Func<Task>(ForceSendRelay42));
                        }
                        break;
                }
            }
            finally
            {
                _semaphoreSlim.Release();
            }
        }

        /// <summary>
        /// Start relay 42 log functionality.
        /// </summary>
        /// <param name="hashedRelationNumber">
        /// The hashed crm id (optional). Can be used to restore the relay42 instance.
        /// </param>
        public async void StartRelay42(string? hashedRelationNumber = null)
        {
            if (!string.IsNullOrWhiteSpace(hashedRelationNumber))
            {
                // The first non-blank id is kept; later calls with a different hash leave it as it
                // is until ClearCache sets it back to null.
                if (string.IsNullOrWhiteSpace(this._relay42Id))
                {
                    this._relay42Id = hashedRelationNumber;
                }
                this._relay42IsStarted = true;
            }

            // When relation-number logging is switched off, the id and started flag are still
            // recorded so that switching it on later can resume without another call.
            if (!LogRelationNumber) return;

            // Unsubscribing first keeps Relay42 attached to OnLog at most once, since StartRelay42
            // can run both directly and again from SetLogRelationNumber.
            LogService.OnLog -= Relay42;
            LogService.OnLog += Relay42;

            if (this._relay42IsStarted)
            {
                await this.GetService<Relay42Controller>().SetPartnerId(this._relay42Id!);
            }
        }

        /// <summary>
        /// Handles the logging event.
        /// </summary>
        /// <param name="d">The object.</param>
        /// <param name="e">The event.</param>
        private static void Relay42(object d, LogEventArgs e)
        {
            switch (e.Type)
            {
                case LogType.Event:
                    // Screen events carry their name in Key and interactions in Value, so each
                    // branch reads a different field; null becomes an empty string.
                    Mvx.IoCProvider.Resolve<Relay42Controller>().LogNavigation(e.Key?.ToString() ?? string.Empty);
                    break;
                default:
                    Mvx.IoCProvider.Resolve<Relay42Controller>().LogInteraction(e.Value?.ToString() ?? string.Empty);
                    break;
            }
        }

        /// <summary>
        /// Get the current Relay 42 public identifier.
        /// </summary>
        /// <returns>Null if logging is disabled, otherwise a String value.</returns>
        public string? GetRelay42Id()
        {
            // Null unless an id exists, relation-number logging is on and Relay42 has been
            // started.
            if (string.IsNullOrWhiteSpace(this._relay42Id) || this.LogRelationNumber is false || this._relay42IsStarted is false)
                return null;

            return this._relay42Id;
        }
        /// <summary>
        /// Track native metrics
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        private void NativeMetrics(object d, LogEventArgs e)
        {
            switch (e.Type)
            {
                case LogType.Event:
                    Microsoft.AppCenter.Analytics.Analytics.TrackEvent($"SCREEN {e.Key}", new Dictionary<string, string>
                    {
                        { "SESSION", this.AppCenterSession! },
                        { "EVENT_TYPE", "SCREEN" }
                    });
                    break;
                default:
                    Microsoft.AppCenter.Analytics.Analytics.TrackEvent($"EVENT {e.Value}", new Dictionary<string, string>
                    {
                        { "SESSION", this.AppCenterSession! },
                        { "EVENT_TYPE", "EVENT" }
                    });
                    break;
            }
        }
        
        /// <summary>
        /// Will try enabling firebase analytics for a period of time, when not succeeded then will skip
        /// after it registered successfully tracking will be enabled
        /// </summary>
        public async Task EnableFirebaseAnalytics()
        {
            var firebaseAnalyticss = this.GetService<FirebaseAnalyticsService>();
            // The 5000 ms deadline is created once, so polling every 100 ms gives roughly fifty
            // checks before giving up.
            var timeout = Task.Delay(5000);

            while (!firebaseAnalyticss.HasRegisteredSuccessfully && !timeout.IsCompleted)
            {
                await Task.Delay(100);
            }

            // Checked again after the loop because the loop also ends on timeout; in that case
            // collection stays off and the stored flag is left unchanged.
            if (!firebaseAnalyticss.HasRegisteredSuccessfully)
            {
                AppData.TrackInfo("[FirebaseAnalytics] Could not enable because service is not registered");
                return;
            }
            
            this.GetService<FirebaseAnalyticsService>().SetAnalyticsCollectionEnabled(true);
            this.EnabledFirebaseAnalytics = true;
        }

        public override void ClearCache()
        {
            // Detaches Relay42 and forgets its id; App Center tracking and its session id stay as
            // they are.
            StopRelay42();
            this._relay42Id = null;
            this._crmId = null;
            this._relay42IsStarted = false;
        }
        
        private void StopRelay42()
        {
            LogService.OnLog -= Relay42;
        }
        
        private async Task ForceSendRelay42()
        {
            await this.GetService<Relay42Controller>().ForceSend();
        }
    }
}

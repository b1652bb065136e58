/*
 * Adds an icon and optional analytics tracking to ZaldeniaCommand. Every tracking-aware
 * constructor and the Id initializer go through SetupTracking. It checks that a key exists, strips
 * the view-model namespace prefix, turns dots into underscores and translates "Command_" plus the
 * key. It then wraps the current _Execute, so each run writes an Analytics log entry before the
 * original action runs. Because the wrapper captures _Execute as it is at that moment, anything
 * that assigns _Execute later replaces the logging along with the action. CanBeExecuted false
 * swaps in a predicate that always refuses.
 */
using System;
using Teltarex.WhiteLabel.Core.BL.Contracts;
using Teltarex.WhiteLabel.Core.Contracts;
using Zaldenia.Core.Attributes;
using Zaldenia.Core.BL;
using Zaldenia.Core.Commands;
using Zaldenia.Core.UI;

namespace Teltarex.WhiteLabel.Core.Commands
{
    using static Zaldenia.Core.Extensions;
    using static Zaldenia.Core.DiResolver;

    public class Command : ZaldeniaCommand, IIconCommand
    {
        private ZaldeniaImage icon;
        private string? trackingKey;
        private bool trackThisCommand;

        public ZaldeniaImage Icon
        {
            get => icon;

            set
            {
                icon = value;
                NotifyPropertyChanged(nameof(Icon));
            }
        }

        protected string? TrackingKey
        {
            get => trackingKey;
            set => trackingKey = value;
        }

        protected bool TrackThisCommand
        {
            get => trackThisCommand;
            set => trackThisCommand = value;
        }

        /// <summary>
        /// The key falls back to key when trackingKey is null; with tracking on and both values
        /// null or blank, SetupTracking throws.
        /// </summary>
        public Command(Action<object?> execute, bool trackThisCommand, string? trackingKey = null, string? key = null) : base(execute) =>
            SetupTracking(trackThisCommand, trackingKey ?? key);

        // A command without an action (only its text is set, e.g. Core.Common's FeedbackViewModel.C_Start); not tracked.
        public Command() { }

        // Shorter forms from another version; a given name or key turns tracking on.
        public Command(Action<object?> execute, string? name = null, string? key = null, string? text = null, ZaldeniaImage? icon = null)
            : this(execute, (name ?? key ?? text) != null, name ?? key ?? text)
        {
            if (text != null) Text = text;
            if (icon != null) Icon = icon;
        }

        /// <summary>
        /// Initializer forms from another version: Id names the command for tracking (and turns
        /// tracking on); CanBeExecuted false keeps the command from running.
        /// </summary>
        public string? Id
        {
            get => TrackingKey;
            // Init runs after the constructor, so this wraps whatever _Execute the constructor
            // left in place.
            init => SetupTracking(!string.IsNullOrWhiteSpace(value), value);
        }

        public bool CanBeExecuted
        {
            get => canBeExecuted;
            init
            {
                canBeExecuted = value;
                // Every can-execute query now returns false; a true value keeps the predicate the
                // constructor set.
                if (!value) _CanExecute = _ => false;
            }
        }

        private readonly bool canBeExecuted = true;

        /// <summary>
        /// The arguments are reordered to reach the predicate-first constructor below, with
        /// tracking off.
        /// </summary>
        public Command(Action<object?> execute, Func<object?, bool> canExecute) : this(canExecute, execute, false) { }

        public Command(Func<object?, bool> canExecute, Action<object?> execute, bool trackThisCommand,
            string? trackingKey = null) : base(canExecute, execute)
        {
            SetupTracking(trackThisCommand, trackingKey);
        }

        private void SetupTracking(bool trackThisCommand, string? trackingKey)
        {
            // A blank key counts as missing, so whitespace-only keys throw just like null ones.
            if (trackThisCommand && string.IsNullOrWhiteSpace(trackingKey))
            {
                throw new InvalidOperationException($"Tracking is enabled but no tracking key provided");
            }

            if (!trackThisCommand)
            {
                return;
            }

            // "Teltarex.WhiteLabel.Core.ViewModels.Home.Open" becomes "_Home_Open", so the key is
            // "Command__Home_Open" before translation.
            trackingKey = trackingKey!.Replace("Teltarex.WhiteLabel.Core.ViewModels", string.Empty);
            trackingKey = trackingKey.Replace(".", "_");

            TrackThisCommand = true;
            this.trackThisCommand = trackThisCommand;
            // The key is translated once, here, and that stored form is what every log entry uses.
            TrackingKey = $"Command_{trackingKey}".Translate();

            // old may be null, as in SkeletonTileCommand; the wrapper then only writes the log
            // entry.
            var old = _Execute;
            _Execute = o =>
            {
                if (trackThisCommand)
                {
                    // The message is the key followed by the extra info, e.g. key K with tracking
                    // info "Profile" logs "K(Profile)".
                    LogService.Log(this, nameof(Command), $"{this.TrackingKey}{GetExtraTrackingInfo(o)}",
                        LogType.Analytics);
                }

                old?.Invoke(o);
            };
        }

        protected string? GetExtraTrackingInfo(object? param)
        {
            // Cases are tried in order: an IExtraTrackingInfo with blank info falls through to the
            // tab check and then to null, so nothing is appended. A tab with no view model yields
            // "()".
            switch (param)
            {
                case IExtraTrackingInfo extraInfo when !string.IsNullOrWhiteSpace(extraInfo.TrackingInfo):
                    return $"({extraInfo.TrackingInfo})";
                case TabViewModelAttribute tabInfo:
                    return $"({tabInfo.ViewModel?.Title})";
                default:
                    return null;
            }
        }
    }
}

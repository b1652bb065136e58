/*
 * Runs a command's action while keeping IsLoading true, so bindings can show a loader. The public
 * action forms build a Runner, which the private constructor hands to the base as the execute
 * delegate and then links back to the command. Runner.Run sets IsLoading, awaits the action and
 * clears the flag afterwards.
 */
using System;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.Contracts;
using Zaldenia.Core.BL;

namespace Teltarex.WhiteLabel.Core.Commands
{
    /// <summary>
    /// Callers set IsLoading themselves; the class only raises change notification for bindings.
    /// </summary>
    public class LoaderCommand : Command, ILoaderCommand
    {
        private bool _isLoading;

        public bool IsLoading
        {
            get => _isLoading;
            set
                {
                    _isLoading = value;
                    NotifyPropertyChanged(nameof(IsLoading));
                }
        }

        public LoaderCommand(Func<object?, bool> CanExecute, Action<object?> Execute, bool trackThisCommand, string? trackingKey = null)
            : base(CanExecute, Execute, trackThisCommand, trackingKey)
        {
            
        }

        // Forms from another version: the loader shows while the (async) action runs; a given
        // trackingKey, key or text turns tracking on.
        public LoaderCommand(Func<object?, Task> execute, bool trackThisCommand = false, string? trackingKey = null, string? key = null, string? text = null)
            : this(new Runner(execute), trackThisCommand, trackingKey ?? key ?? text)
        {
        }

        /// <summary>
        /// A synchronous action is wrapped to return a completed Task, so both forms share Runner;
        /// a null action does nothing.
        /// </summary>
        public LoaderCommand(Action<object?> execute, bool trackThisCommand = false, string? trackingKey = null, string? key = null, string? text = null)
            : this(o => { execute?.Invoke(o); return Task.CompletedTask; }, trackThisCommand, trackingKey, key, text)
        {
        }

        /// <summary>
        /// Any non-null key turns tracking on even when trackThisCommand is false, and a blank key
        /// then throws in SetupTracking. CanExecute always returns true.
        /// </summary>
        private LoaderCommand(Runner runner, bool trackThisCommand, string? trackingKey)
            : base(_ => true, runner.Run, trackThisCommand || trackingKey != null, trackingKey)
        {
            // The link is set after the base constructor, since this cannot be passed in the base
            // call.
            runner.Command = this;
        }

        private sealed class Runner
        {
            private readonly Func<object?, Task> _execute;

            public Runner(Func<object?, Task> execute) => _execute = execute;

            public LoaderCommand? Command { get; set; }

            /// <summary>
            /// Being async void, Run returns to the caller at the first await, and an exception
            /// from the action does not reach the caller.
            /// </summary>
            public async void Run(object? parameter)
            {
                if (Command != null) Command.IsLoading = true;
                try
                {
                    if (_execute != null) await _execute(parameter);
                }
                finally
                {
                    // Runs even when the action throws, so the loader never stays on.
                    if (Command != null) Command.IsLoading = false;
                }
            }
        }
    }
}

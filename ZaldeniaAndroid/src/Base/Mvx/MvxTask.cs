/*
 * Wraps an async operation so that its progress can be bound. Run clears Error, sets State to
 * Running, awaits Start and records the end state, raising property changes for State, IsRunning
 * and Error along the way.
 */
using MvvmCross.ViewModels;

namespace Zaldenia.Android.Base.Mvx
{
    public enum MvxTaskState
    {
        NotStarted,
        Running,
        Completed,
        Faulted,
        Canceled
    }

    /// <summary>A task whose state can be bound (IsRunning for a loader, Error for a message).</summary>
    public class MvxTask : MvxNotifyPropertyChanged
    {
        private MvxTaskState _state = MvxTaskState.NotStarted;
        private Exception _error;

        public MvxTask(Func<Task> start)
        {
            Start = start ?? throw new ArgumentNullException(nameof(start));
        }

        public Func<Task> Start { get; }

        public MvxTaskState State
        {
            get => _state;
            private set
            {
                // Setting the same state raises nothing; a new state also raises IsRunning, since
                // that value is derived from State.
                if (_state == value) return;
                _state = value;
                RaisePropertyChanged(nameof(State));
                RaisePropertyChanged(nameof(IsRunning));
            }
        }

        public bool IsRunning => State == MvxTaskState.Running;

        public Exception Error
        {
            get => _error;
            private set => SetProperty(ref _error, value);
        }

        /// <summary>Runs the task; its end state (completed, faulted, canceled) is kept.</summary>
        public async Task Run()
        {
            // Clearing Error first means a rerun after a fault starts with no error shown.
            Error = null;
            State = MvxTaskState.Running;
            try
            {
                await Start();
                State = MvxTaskState.Completed;
            }
            catch (OperationCanceledException)
            {
                // Error stays null here, so only a fault leaves an error to show.
                State = MvxTaskState.Canceled;
            }
            catch (Exception e)
            {
                // The exception is kept, not rethrown, so awaiting Run does not throw even when
                // Start throws.
                Error = e;
                State = MvxTaskState.Faulted;
            }
        }
    }
}

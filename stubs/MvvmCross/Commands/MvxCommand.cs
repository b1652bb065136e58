// Stand-in for MvvmCross (not served here): ICommand implementations with RaiseCanExecuteChanged.
using System.Windows.Input;
using MvvmCross.Base;

namespace MvvmCross.Commands
{
    public interface IMvxCommand : ICommand
    {
        void RaiseCanExecuteChanged();
        void Execute();
        bool CanExecute();
    }

    public interface IMvxCommand<in T> : IMvxCommand
    {
        void Execute(T parameter);
        bool CanExecute(T parameter);
    }

    public interface IMvxAsyncCommand : IMvxCommand
    {
        Task ExecuteAsync(object parameter = null);
        void Cancel();
        bool IsRunning { get; }
    }

    /// <summary>Base that raises CanExecuteChanged on the main thread.</summary>
    public abstract class MvxCommandBase
    {
        /// <summary>
        /// CanExecuteChanged is a plain event here, so the command holds each subscriber strongly,
        /// whereas MvvmCross by default holds CanExecuteChanged handlers weakly.
        /// </summary>
        public event EventHandler CanExecuteChanged;

        public void RaiseCanExecuteChanged() =>
            _ = MvxMainThread.Dispatcher.ExecuteOnMainThreadAsync(() => CanExecuteChanged?.Invoke(this, EventArgs.Empty), false);
    }

    public class MvxCommand : MvxCommandBase, IMvxCommand
    {
        private readonly Action _execute;
        private readonly Func<bool> _canExecute;

        public MvxCommand(Action execute, Func<bool> canExecute = null)
        {
            _execute = execute ?? throw new ArgumentNullException(nameof(execute));
            _canExecute = canExecute;
        }

        public bool CanExecute(object parameter) => _canExecute == null || _canExecute();

        public bool CanExecute() => CanExecute(null);

        public void Execute(object parameter)
        {
            if (CanExecute(parameter))
                _execute();
        }

        public void Execute() => Execute(null);
    }

    public class MvxCommand<T> : MvxCommandBase, IMvxCommand<T>
    {
        private readonly Action<T> _execute;
        private readonly Func<T, bool> _canExecute;

        public MvxCommand(Action<T> execute, Func<T, bool> canExecute = null)
        {
            _execute = execute ?? throw new ArgumentNullException(nameof(execute));
            _canExecute = canExecute;
        }

        /// <summary>
        /// A parameter that is not a T becomes default(T) here, so Execute(object) and
        /// CanExecute(object) pass that default on. MvvmCross's generic command instead converts
        /// the parameter to T, for example the string "5" to the int 5, before calling the
        /// delegates.
        /// </summary>
        private static T Cast(object parameter) => parameter is T value ? value : default;

        public bool CanExecute(object parameter) => _canExecute == null || _canExecute(Cast(parameter));

        public bool CanExecute() => CanExecute(null);

        public bool CanExecute(T parameter) => _canExecute == null || _canExecute(parameter);

        public void Execute(object parameter)
        {
            if (CanExecute(parameter))
                _execute(Cast(parameter));
        }

        public void Execute() => Execute(null);

        public void Execute(T parameter)
        {
            if (CanExecute(parameter))
                _execute(parameter);
        }
    }

    /// <summary>Runs an async action; while it runs the command cannot run again unless concurrent runs are allowed.</summary>
    public class MvxAsyncCommand : MvxCommandBase, IMvxAsyncCommand
    {
        private readonly Func<CancellationToken, Task> _execute;
        private readonly Func<bool> _canExecute;
        private readonly bool _allowConcurrentExecutions;
        private CancellationTokenSource _cancellation;
        private int _running;

        public MvxAsyncCommand(Func<Task> execute, Func<bool> canExecute = null, bool allowConcurrentExecutions = false)
            : this(_ => execute(), canExecute, allowConcurrentExecutions)
        {
            if (execute == null) throw new ArgumentNullException(nameof(execute));
        }

        public MvxAsyncCommand(Func<CancellationToken, Task> execute, Func<bool> canExecute = null, bool allowConcurrentExecutions = false)
        {
            _execute = execute ?? throw new ArgumentNullException(nameof(execute));
            _canExecute = canExecute;
            _allowConcurrentExecutions = allowConcurrentExecutions;
        }

        public bool IsRunning => _running > 0;

        public bool CanExecute(object parameter) =>
            (_allowConcurrentExecutions || !IsRunning) && (_canExecute == null || _canExecute());

        public bool CanExecute() => CanExecute(null);

        public async void Execute(object parameter) => await ExecuteAsync(parameter);

        public void Execute() => Execute(null);

        public async Task ExecuteAsync(object parameter = null)
        {
            if (!CanExecute(parameter)) return;
            Interlocked.Increment(ref _running);
            _cancellation ??= new CancellationTokenSource();
            RaiseCanExecuteChanged();
            try
            {
                await _execute(_cancellation.Token);
            }
            finally
            {
                if (Interlocked.Decrement(ref _running) == 0)
                {
                    _cancellation?.Dispose();
                    _cancellation = null;
                }
                RaiseCanExecuteChanged();
            }
        }

        public void Cancel() => _cancellation?.Cancel();
    }
}

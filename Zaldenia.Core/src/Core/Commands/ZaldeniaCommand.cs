using System.ComponentModel;
using System.Windows.Input;

namespace Zaldenia.Core.Commands
{
    /// <summary>
    /// A bindable command with a caption. <see cref="CanExecuteResult"/> keeps the outcome of the
    /// last <see cref="CanExecute(object)"/> check, so a view can bind its enabled state to it; a
    /// command without a can-execute function can always run.
    /// </summary>
    public class ZaldeniaCommand : ICommand, INotifyPropertyChanged
    {
        private string _text;
        private bool _canExecuteResult = true;

        /// <summary>The action run on <see cref="Execute(object)"/>.</summary>
        protected Action<object> _Execute { get; set; }

        /// <summary>The check run on <see cref="CanExecute(object)"/>; null means always.</summary>
        protected Func<object, bool> _CanExecute { get; set; }

        public event EventHandler CanExecuteChanged;
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>Raised after the action ran.</summary>
        public event EventHandler<object> Executed;

        public ZaldeniaCommand()
        {
        }

        public ZaldeniaCommand(Action<object> execute)
        {
            _Execute = execute;
        }

        public ZaldeniaCommand(Func<object, bool> canExecute, Action<object> execute)
        {
            _CanExecute = canExecute;
            _Execute = execute;
        }

        public string Text
        {
            get => _text;
            set
            {
                if (_text == value)
                    return;
                _text = value;
                NotifyPropertyChanged(nameof(Text));
            }
        }

        public bool CanExecuteResult
        {
            get => _canExecuteResult;
            private set
            {
                if (_canExecuteResult == value)
                    return;
                _canExecuteResult = value;
                NotifyPropertyChanged(nameof(CanExecuteResult));
                CanExecuteChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public bool CanExecute() => CanExecute(null);

        public virtual bool CanExecute(object parameter)
        {
            var result = _CanExecute?.Invoke(parameter) ?? true;
            CanExecuteResult = result;
            return result;
        }

        public void Execute() => Execute(null);

        public void Execute<T>(T parameter) => Execute((object)parameter);

        public virtual void Execute(object parameter)
        {
            if (!CanExecute(parameter))
                return;
            _Execute?.Invoke(parameter);
            Executed?.Invoke(this, parameter);
        }

        public void RaiseCanExecuteChanged() => CanExecute(null);

        public void NotifyPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    /// <summary>
    /// The cancel button of a dialog: runs its own action (if any) and closes the dialog it belongs
    /// to, or the top-most dialog when it was not attached to one.
    /// </summary>
    public class DialogCancelCommand : ZaldeniaCommand
    {
        public DialogCancelCommand() : this(null)
        {
        }

        public DialogCancelCommand(Action<object> execute) : base(execute)
        {
        }

        /// <summary>The dialog this command closes; set by the dialog that shows it.</summary>
        public ViewModels.DialogViewModel Dialog { get; set; }

        public override void Execute(object parameter)
        {
            _Execute?.Invoke(parameter);
            var navigation = DiResolver.TryResolve<Services.IZaldeniaNavigationService>(out var service) ? service : null;
            var dialog = Dialog ?? navigation?.Stack.OfType<ViewModels.DialogViewModel>().FirstOrDefault();
            if (dialog != null && navigation != null)
                _ = navigation.Close(dialog);
        }
    }
}

/*
 * A dialog view model holding a message, a button layout and its button commands. Setting Commands
 * rewires each command: commands are hooked so that executing one closes the dialog through the
 * navigation service, while cancel commands get this dialog through their Dialog property instead.
 */
using Zaldenia.Core.Attributes;
using Zaldenia.Core.Commands;
using Zaldenia.Core.Common;

namespace Zaldenia.Core.ViewModels
{
    /// <summary>
    /// A dialog: title, message and a row of buttons. Pressing any of its buttons runs that
    /// button's action and closes the dialog.
    /// </summary>
    [Dialog]
    public class DialogViewModel : ViewModel
    {
        private string _message;
        private IReadOnlyList<ZaldeniaCommand> _commands = Array.Empty<ZaldeniaCommand>();

        public DialogViewModel(string title) : this(title, null, ButtonOrientation.Horizontal)
        {
        }

        public DialogViewModel(string title, string message, params ZaldeniaCommand[] commands)
            : this(title, message, ButtonOrientation.Horizontal, commands)
        {
        }

        public DialogViewModel(string title, string message, ButtonOrientation buttonOrientation, params ZaldeniaCommand[] commands)
            : base(title)
        {
            _message = message;
            ButtonOrientation = buttonOrientation;
            Commands = commands ?? Array.Empty<ZaldeniaCommand>();
        }

        public string Message
        {
            get => _message;
            set
            {
                _message = value;
                RaisePropertyChanged(nameof(Message));
            }
        }

        public ButtonOrientation ButtonOrientation { get; set; }

        /// <summary>The dialog's buttons, in display order.</summary>
        public IReadOnlyList<ZaldeniaCommand> Commands
        {
            get => _commands;
            set
            {
                // Unhooks the old commands first, so a replaced command no longer closes this
                // dialog.
                foreach (var command in _commands)
                    command.Executed -= OnCommandExecuted;
                // A null list becomes empty (HasCommands is then false), and null entries are
                // dropped.
                _commands = (value ?? Array.Empty<ZaldeniaCommand>()).Where(c => c != null).ToArray();
                foreach (var command in _commands)
                {
                    // A cancel command gets this dialog rather than the Executed handler.
                    if (command is DialogCancelCommand cancel)
                        cancel.Dialog = this;
                    else
                        command.Executed += OnCommandExecuted;
                }
                RaisePropertyChanged(nameof(Commands));
            }
        }

        public bool HasCommands => Commands.Count > 0;

        protected override void CreateCommands()
        {
            base.CreateCommands();
            // Runs from the base constructor after SetTranslations, so T_Close already holds its
            // text. It replaces the base close command.
            C_Close = new DialogCancelCommand { Text = T_Close, Dialog = this };
        }

        /// <summary>
        /// Closes this dialog once any hooked command has executed.
        /// </summary>
        private async void OnCommandExecuted(object sender, object parameter)
        {
            await NavigationService.Close(this);
        }
    }
}

/*
 * Adds a validation error, a cursor position and an input-origin flag to input view models, plus a
 * send command that finishes the input only when it validates. Subclasses set ValidationError from
 * their own checks and override Validate. The send command resets the timer service before it
 * calls Validate.
 */
using Teltarex.WhiteLabel.Core.Commands;
using Teltarex.WhiteLabel.Core.Controllers;
using Teltarex.WhiteLabel.Core.Controllers.Flows.Types;
using Teltarex.WhiteLabel.Core.UI;
using Zaldenia.Core.Commands;

namespace Teltarex.WhiteLabel.Core.ViewModels.InputRequests
{
    public abstract class BaseValidationViewModel<T> : BaseViewModel<T>
        where T : BaseViewModel
    {
        private string _validationError;
        private int _cursorPosition;
        private bool _inputSetByViewModel;


        /// <summary>
        /// Raises change notices for both the text and HasValidationError, because the latter is
        /// computed from it; an equal value raises nothing.
        /// </summary>
        public string ValidationError
        {
            get => _validationError;
            set
            {
                if ( _validationError == value )
                    return;

                _validationError = value;
                RaisePropertyChanged( nameof( ValidationError ) );
                RaisePropertyChanged( nameof( HasValidationError ) );
            }
        }

        public int CursorPosition
        {
            get => _cursorPosition;
            set
            {
                if ( _cursorPosition == value )
                    return;

                _cursorPosition = value;
                RaisePropertyChanged( nameof( CursorPosition ) );
            }
        }

        /// <summary>
        /// Unlike the other setters here, this one raises a notice even when the value is
        /// unchanged.
        /// </summary>
        public bool InputSetByViewModel
        {
            get => _inputSetByViewModel;
            set
            {
                _inputSetByViewModel = value;
                RaisePropertyChanged( nameof( InputSetByViewModel ) );
            }
        }

        /// <summary>
        /// Whitespace-only text counts as no error.
        /// </summary>
        public virtual bool HasValidationError => !string.IsNullOrWhiteSpace( ValidationError );

        public virtual bool AutoFocus => false;

        protected BaseValidationViewModel( BaseType type ) : base( type )
        {
        }

        #region Commands

        public ZaldeniaCommand C_Send { get; private set; }

        protected override void CreateCommands()
        {
            base.CreateCommands();

            C_Send = new Command( DoFinish, name: GetType().FullName + "_Send" )
            {
                Icon = SelfArrangeImages.SendChat
            };
        }
        /// <summary>
        /// It is async void so it can serve as a command handler. The timer reset is awaited before
        /// validation, and the base finish runs only when Validate returns true.
        /// </summary>
        protected override async void DoFinish( object param )
        {
            await GetService<ITimerService>().TimerReset();

            if ( Validate() )
                base.DoFinish( param );
        }

        #endregion Commands

        #region Functions

        public virtual bool Validate() => !HasValidationError;

        #endregion Functions
    }
}

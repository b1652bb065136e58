/*
 * Date entry in dd-MM-yyyy form, kept in two linked values: the masked text Input and the parsed
 * DateInput. Setting either one updates the other, and the text setter also moves the cursor so
 * typing and deleting step over the inserted dashes. Validate adds required and range checks on
 * top of a format error. The date picker dialog reads this view model's bounds and writes its
 * choice back through DateInput.
 */
using System;
using System.Text;
using Teltarex.WhiteLabel.Core.Commands;
using Teltarex.WhiteLabel.Core.Controllers.Flows.Types;
using Teltarex.WhiteLabel.Core.UI;
using Teltarex.WhiteLabel.Core.ViewModels.Dialogs;
using Zaldenia.Core.Commands;
using MvvmCross.Navigation;
using System.Linq;

namespace Teltarex.WhiteLabel.Core.ViewModels.InputRequests
{
    public class DateInputViewModel : BaseValidationViewModel<DateInputViewModel>
    {
        private DateTime? _dateInput;
        private string _input;

        /// <summary>
        /// Input is written only when the formatted text differs. The Input setter's
        /// CheckIfInputIsDate then finds a matching date and does not write DateInput back.
        /// Example: setting 15-03-2024 sets Input to "15-03-2024", and that text matches the stored
        /// date, so nothing more changes.
        /// </summary>
        public DateTime? DateInput
        {
            get => _dateInput;
            set
            {
                _dateInput = value;
                if ( Input != _dateInput?.ToString( "dd-MM-yyyy" ) )
                    Input = _dateInput?.ToString( "dd-MM-yyyy" );

                RaisePropertyChanged( nameof( DateInput ) );
            }
        }

        /// <summary>
        /// Order matters here. ValidationError is cleared before CheckIfInputIsDate can set the
        /// invalid message, and the cursor is placed last, using the raw value and the text from
        /// before the change. InputSetByViewModel is true only while the Input notice is raised, so
        /// a bound view can tell that the change came from here.
        /// </summary>
        public string Input
        {
            get => _input;
            set
            {
                var oldCursorPosition = CursorPosition;
                var oldInput = _input;
                var maskedInput = GetMaskedInput( value );
                InputSetByViewModel = true;
                _input = maskedInput.ToString();
                ValidationError = null;
                RaisePropertyChanged( nameof( Input ) );
                InputSetByViewModel = false;

                CheckIfInputIsDate();
                SetCursorPosition( value, oldInput, oldCursorPosition );
            }
        }

        /// <summary>
        /// Keeps at most eight digits and puts a dash before the third and the fifth. Example:
        /// "ab12/03/20245" gives the digits 12032024 and returns "12-03-2024"; null gives an empty
        /// string.
        /// </summary>
        private object GetMaskedInput( string newInput )
        {
            var input = new string( newInput?.Where( char.IsDigit ).Take( 8 ).ToArray() );
            var sb = new StringBuilder();
            for ( var i = 0; i < input.Length; i++ )
            {
                if ( i is 2 or 4 )
                    sb.Append( "-" );

                sb.Append( input.Substring( i, 1 ) );
            }

            return sb.ToString();
        }

        /// <summary>
        /// Text shorter than ten characters clears the date. Full-length text is parsed only when
        /// it differs from the current date's text; a failed parse such as "31-02-2024" sets the
        /// invalid message and clears the date. The fields are written directly so the DateInput
        /// setter does not rewrite the text.
        /// </summary>
        private void CheckIfInputIsDate()
        {
            if ( ( _input is null || _input.Length != 10 ) && DateInput != null )
            {
                _dateInput = null;
                RaisePropertyChanged( nameof( DateInput ) );
            }

            if ( _input is not null && _input.Length == 10 && DateInput?.ToString( "dd-MM-yyyy" ) != _input )
                if ( DateTime.TryParseExact( _input, "dd-MM-yyyy", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out var newDate ) )
                {
                    _dateInput = newDate;
                    RaisePropertyChanged( nameof( DateInput ) );
                }
                else
                {
                    ValidationError = T_Invalid;
                    _dateInput = null;
                    RaisePropertyChanged( nameof( DateInput ) );
                }
        }

        /// <summary>
        /// If the cursor was at the end of the old text, it moves to the end of the new text.
        /// Shorter text moves it one place left, and longer text moves it one place right, stepping
        /// over a dash; for example, typing 5 into "12-0" at position 1 gives "15-20", and position
        /// 2 holds a dash, so the cursor lands on 3. If the length is the same but the raw value
        /// lost a dash, the cursor steps back one: backspacing the dash in "12-03" from position 3
        /// is re-masked to "12-03", leaving the cursor at 2.
        /// </summary>
        private void SetCursorPosition( string value, string oldInput, int oldCursorPosition )
        {
            if ( oldCursorPosition == ( oldInput?.Length ?? 0 ) )
            {
                CursorPosition = _input?.Length ?? 0;
                return;
            }

            if ( ( oldInput?.Length ?? 0 ) > ( _input?.Length ?? 0 ) )
            {
                //Delete
                var newPosition = Math.Min( Math.Max( oldCursorPosition - 1, 0 ), _input?.Length ?? 0 );
                // After a deletion the cursor skips back over a dash. The new text is only read
                // when newPosition lies inside it.
                if ( newPosition < ( _input?.Length ?? 0 ) && _input?.Substring( newPosition, 1 ) == "-" )
                    newPosition--;

                CursorPosition = newPosition;
                return;
            }

            if ( ( oldInput?.Length ?? 0 ) < ( _input?.Length ?? 0 ) )
            {
                //Add
                var newPosition = oldCursorPosition + 1;
                if ( _input?.Substring( newPosition, 1 ) == "-" )
                    newPosition++;

                CursorPosition = newPosition;
                return;
            }

            //Did not add or remove
            if ( ( oldInput?.Count( q => q == '-' ) ?? 0 ) > ( value?.Count( q => q == '-' ) ?? 0 ) )
                CursorPosition--;
        }


        public DateTime? MinDate { get; }
        public DateTime? MaxDate { get; }

        /// <summary>
        /// DateInput is set before the bounds, so the default date is masked into Input but is not
        /// checked against the bounds until Validate runs.
        /// </summary>
        public DateInputViewModel( BaseType type, DateTime? defaultDate, DateTime? minDate, DateTime? maxDate ) : base( type )
        {
            DateInput = defaultDate;
            MinDate = minDate;
            MaxDate = maxDate;
        }

        /// <summary>
        /// An existing format error wins and skips the other checks. Otherwise a missing date gives
        /// the required message, and an out-of-range date gives a message naming the bounds in
        /// dd-MM-yyyy. Example: with only a minimum of 01-01-2024 and 15-12-2023 entered,
        /// T_GreaterThan is formatted with "01-01-2024". The result then comes from the base check
        /// of ValidationError.
        /// </summary>
        public override bool Validate()
        {
            if ( HasValidationError )
                return false;

            if ( !DateInput.HasValue )
                ValidationError = T_Required;
            else if ( MinDate.HasValue && MaxDate.HasValue && ( DateInput.Value.Date < MinDate.Value.Date || DateInput.Value.Date > MaxDate.Value.Date ) )
                ValidationError = string.Format( T_InBetween, MinDate.Value.ToString( "dd-MM-yyyy" ), MaxDate.Value.ToString( "dd-MM-yyyy" ) );
            else if ( MinDate.HasValue && !MaxDate.HasValue && DateInput.Value.Date < MinDate.Value.Date )
                ValidationError = string.Format( T_GreaterThan, MinDate.Value.ToString( "dd-MM-yyyy" ) );
            else if ( !MinDate.HasValue && MaxDate.HasValue && DateInput.Value.Date > MaxDate.Value.Date )
                ValidationError = string.Format( T_LessThan, MaxDate.Value.ToString( "dd-MM-yyyy" ) );

            return base.Validate();
        }

        #region Commands

        public ZaldeniaCommand C_OpenDatePicker { get; private set; }
        protected override void CreateCommands()
        {
            base.CreateCommands();
            C_OpenDatePicker = new Command( DoOpenDatePicker, name: GetType().FullName + "_OpenDatePicker" )
            {
                Icon = SelfArrangeImages.DatePicker
            };
        }

        /// <summary>
        /// Passes itself so the dialog can read the current date and bounds and write the chosen
        /// date back.
        /// </summary>
        private void DoOpenDatePicker( object obj ) => NavigationService.Navigate( new DatePickerViewModel( this ) );

        #endregion //Commands

        #region Translations

        [Zaldenia.Core.Attributes.Translate("InputRequests_Date_Placeholder")]
        public string T_Placeholder { get; private set; }
        [Zaldenia.Core.Attributes.Translate("InputRequests_Date_Invalid")]
        public string T_Invalid { get; private set; }
        [Zaldenia.Core.Attributes.Translate("InputRequests_Date_Required")]
        public string T_Required { get; private set; }
        [Zaldenia.Core.Attributes.Translate("InputRequests_Date_GreaterThan")]
        public string T_GreaterThan { get; private set; }
        [Zaldenia.Core.Attributes.Translate("InputRequests_Date_LessThan")]
        public string T_LessThan { get; private set; }
        [Zaldenia.Core.Attributes.Translate("InputRequests_Date_InBetween")]
        public string T_InBetween { get; private set; }

        #endregion //Translations
    }
}

/*
 * Dialog that picks a date for a DateInputViewModel. It copies the input's title and bounds,
 * starts from the input's current date adjusted to those bounds, and writes CurrentDate back to
 * the input when the select command runs. That write goes through the input's DateInput setter,
 * which also reformats the input's text.
 */
using System;
using Teltarex.WhiteLabel.Core.Commands;
using Teltarex.WhiteLabel.Core.ViewModels.InputRequests;
using Zaldenia.Core.Attributes;
using Zaldenia.Core.Commands;
using Zaldenia.Core.ViewModels;

namespace Teltarex.WhiteLabel.Core.ViewModels.Dialogs
{
    [Dialog]
    public class DatePickerViewModel : DialogViewModel
    {
        private DateInputViewModel DateInputViewModel { get; }
        private DateTime _currentDate;

        public DateTime CurrentDate
        {
            get => _currentDate;
            set
            {
                _currentDate = value;
                RaisePropertyChanged( nameof( CurrentDate ) );
            }
        }
        public DateTime? MinDate { get; }
        public DateTime? MaxDate { get; }

        /// <summary>
        /// A bound counts only when it is set and is not the DateTime extreme, so MinValue or
        /// MaxValue hides it just as null does.
        /// </summary>
        public bool HasMinDate => MinDate.HasValue ? MinDate.Value != DateTime.MinValue : false;
        public bool HasMaxDate => MaxDate.HasValue ? MaxDate.Value != DateTime.MaxValue : false;


        public DatePickerViewModel( DateInputViewModel dateInputViewModel ) : base( dateInputViewModel.Title )
        {
            DateInputViewModel = dateInputViewModel;
            MinDate = dateInputViewModel.MinDate;
            MaxDate = dateInputViewModel.MaxDate;
            SetCurrentDate();
        }

        /// <summary>
        /// Starts from the input's date, or from today when there is none. With both bounds set, a
        /// date outside either end resets to MinDate; with one bound, the date moves to that bound.
        /// Example: with only a minimum of 01-03-2024 and no input on 15-02-2024, the picker opens
        /// on 01-03-2024.
        /// </summary>
        private void SetCurrentDate()
        {
            var date = DateInputViewModel.DateInput ?? DateTime.Now.Date;

            if ( MinDate != null && MaxDate != null && ( date < MinDate.Value.Date || date > MaxDate.Value.Date ) )
                CurrentDate = MinDate.Value;
            else if ( MinDate != null && MaxDate == null && date < MinDate.Value.Date )
                CurrentDate = MinDate.Value;
            else if ( MinDate == null && MaxDate != null && date > MaxDate.Value.Date )
                CurrentDate = MaxDate.Value;
            else
                CurrentDate = date;
        }

        #region Commands

        public ZaldeniaCommand C_SelectDate { get; private set; }
        protected override void CreateCommands()
        {
            base.CreateCommands();

            C_SelectDate = new Command( DoSelectDate, name: GetType().FullName + "_SelectDate" )
            {
                Text = T_SelectDate
            };

            C_Close = new DialogCancelCommand()
            {
                Text = base.T_Close
            };
        }

        /// <summary>
        /// The command only copies the chosen date into the input view model.
        /// </summary>
        private void DoSelectDate( object param )
        {
            DateInputViewModel.DateInput = CurrentDate;
        }

        #endregion //Commands

        #region Translations

        [Zaldenia.Core.Attributes.Translate("Dialogs_DatePicker_SelectDate")]
        public string T_SelectDate { get; private set; }

        #endregion //Translations
    }
}

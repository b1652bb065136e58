// Stand-in for Android's android.widget.DatePicker (Mono.Android, not served here): the members the
// app's date picker dialog (Android.SelfArrange's DatePickerDialog) calls. The picked date is kept and shown as text so a
// screen print shows it; UpdateDate keeps it within MinDate/MaxDate and raises DateChanged.
using System;
using Android.Content;
using Android.Views;

namespace Android.Widget
{
    public class DatePicker : FrameLayout
    {
        private static readonly DateTime Epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
        private readonly TextView _text;
        private DateTime _date = DateTime.Today;
        private IOnDateChangedListener _listener;

        public DatePicker(Context context) : base(context)
        {
            _text = new TextView(context);
            AddView(_text);
            ShowDate();
        }

        public int Year => _date.Year;

        /// <summary>Month of the year, 0 (January) to 11.</summary>
        public int Month => _date.Month - 1;

        public int DayOfMonth => _date.Day;

        /// <summary>Earliest date, in milliseconds since 1970-01-01 (0: none).</summary>
        public long MinDate { get; set; }

        /// <summary>Latest date, in milliseconds since 1970-01-01 (0: none).</summary>
        public long MaxDate { get; set; }

        public event EventHandler<DateChangedEventArgs> DateChanged;

        public void Init(int year, int monthOfYear, int dayOfMonth, IOnDateChangedListener onDateChangedListener)
        {
            _listener = onDateChangedListener;
            _date = Clamp(new DateTime(year, monthOfYear + 1, Math.Min(dayOfMonth, DateTime.DaysInMonth(year, monthOfYear + 1))));
            ShowDate();
        }

        /// <summary>Sets the date (month 0-11), kept within MinDate/MaxDate, and reports the change.</summary>
        public void UpdateDate(int year, int month, int dayOfMonth)
        {
            var date = Clamp(new DateTime(year, month + 1, Math.Min(dayOfMonth, DateTime.DaysInMonth(year, month + 1))));
            if (date == _date)
                return;
            _date = date;
            ShowDate();
            _listener?.OnDateChanged(this, Year, Month, DayOfMonth);
            DateChanged?.Invoke(this, new DateChangedEventArgs(Year, Month, DayOfMonth));
        }

        private DateTime Clamp(DateTime date)
        {
            if (MinDate != 0 && date < Epoch.AddMilliseconds(MinDate).Date)
                return Epoch.AddMilliseconds(MinDate).Date;
            if (MaxDate != 0 && date > Epoch.AddMilliseconds(MaxDate).Date)
                return Epoch.AddMilliseconds(MaxDate).Date;
            return date;
        }

        private void ShowDate() => _text.Text = _date.ToString("yyyy-MM-dd");

        public interface IOnDateChangedListener
        {
            void OnDateChanged(DatePicker view, int year, int monthOfYear, int dayOfMonth);
        }

        public class DateChangedEventArgs : EventArgs
        {
            public DateChangedEventArgs(int year, int monthOfYear, int dayOfMonth)
            {
                Year = year;
                MonthOfYear = monthOfYear;
                DayOfMonth = dayOfMonth;
            }

            public int Year { get; }
            public int MonthOfYear { get; }
            public int DayOfMonth { get; }
        }
    }
}

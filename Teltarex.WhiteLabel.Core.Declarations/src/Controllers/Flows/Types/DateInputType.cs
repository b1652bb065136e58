/*
 * Date input step with optional bounds and no default date. When input finishes, it passes the
 * chosen date, which may be null, to the callback given at construction.
 */
using System;
using Teltarex.WhiteLabel.Core.ViewModels.InputRequests;

namespace Teltarex.WhiteLabel.Core.Controllers.Flows.Types
{
    public class DateInputType : BaseDateInputType
    {
        private Action<DateTime?> ValueCallback { get; }

        public DateInputType(DateTime? minDate, DateTime? maxDate, Action<DateTime?> valueCallback) : base(defaultDate: null, minDate, maxDate)
        {
            ValueCallback = valueCallback;
        }

        protected override void DoFinishInput(DateInputViewModel dateInputViewModel)
        {
            ValueCallback?.Invoke(dateInputViewModel.DateInput);
        }
    }
}

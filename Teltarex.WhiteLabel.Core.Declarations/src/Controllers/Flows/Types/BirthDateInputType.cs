/*
 * Asks the user for a date and passes the entered nullable value to the callback given at
 * construction once input finishes.
 */
using System;

using Teltarex.WhiteLabel.Core.ViewModels.InputRequests;

namespace Teltarex.WhiteLabel.Core.Controllers.Flows.Types
{
    public class BirthDateInputType : BaseDateInputType
    {
        private Action<DateTime?> ValueCallback { get; }

        /// <summary>
        /// DateTime.Now is read once, when the object is built, not when input finishes.
        /// </summary>
        public BirthDateInputType(Action<DateTime?> valueCallback) : base(null, null, DateTime.Now)
        {
            ValueCallback = valueCallback;
        }

        protected override void DoFinishInput(DateInputViewModel dateInputViewModel)
        {
            ValueCallback?.Invoke(dateInputViewModel.DateInput);
        }
    }
}

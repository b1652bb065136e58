/*
 * Asks the user for a date through a DateInputViewModel limited by the optional default, minimum
 * and maximum dates. On completion it hides the input and passes the view model to the subclass.
 * It then echoes the chosen date as a dd-MM-yyyy message and finishes.
 */
using Teltarex.WhiteLabel.Core.ViewModels.InputRequests;

namespace Teltarex.WhiteLabel.Core.Controllers.Flows.Types;

public abstract class BaseDateInputType : BaseSelfArrangeType
{
    private DateTime? DefaultDate { get; }
    private DateTime? MinDate { get; }
    private DateTime? MaxDate { get; }

    public BaseDateInputType()
    {
    }

    protected BaseDateInputType(DateTime? defaultDate, DateTime? minDate, DateTime? maxDate)
    {
        DefaultDate = defaultDate;
        MinDate = minDate;
        MaxDate = maxDate;
    }

    protected override void Start()
    {
        RequestInput(new DateInputViewModel(this, DefaultDate, MinDate, MaxDate));
    }

    public override async void FinishInput(object sender)
    {
        // Runs first so kept-in-view flags are cleared and any OnFinishInput callback, such as a
        // branch's, fires before the subclass sees the result.
        base.FinishInput(sender);

        if (sender is DateInputViewModel viewModel)
        {
            HideInput();

            DoFinishInput(viewModel);

            // A null date passes an empty string to the message factory.
            var result = this.FlowController?.MessageFactory.GetMessage(viewModel.DateInput?.ToString("dd-MM-yyyy") ??
                                                                        string.Empty);
            if (result != null)
            {
                await Add(result);
            }
        }

        // Finish runs even when the sender is not a date view model.
        Finish();
    }

    protected abstract void DoFinishInput(DateInputViewModel dateInputViewModel);
}

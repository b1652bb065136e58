/*
 * Date separator message whose title is built from a date, or left unset by the parameterless
 * constructor.
 */
using System;

namespace Teltarex.WhiteLabel.Core.BL.Messages.Chat;

public class DateMessage : BaseMessage
{
    public bool IsHistory { get; }

    public DateMessage()
    {
    }

    public DateMessage(DateTime dateTime, bool isHistory = false)
    {
        // The day has no leading zero and the month is written out in full by the current culture.
        Title = dateTime.ToString("d MMMM yyyy");
        IsHistory = isHistory;
    }
}

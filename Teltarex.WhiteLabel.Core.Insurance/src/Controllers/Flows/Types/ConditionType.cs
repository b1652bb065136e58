using System.Collections.Generic;
using System.Linq;
using Teltarex.WhiteLabel.Core.BL.Api;
using Teltarex.WhiteLabel.Core.BL.Contracts;
using Teltarex.WhiteLabel.Core.BL.Messages;
using Teltarex.WhiteLabel.Core.Extensions;

namespace Teltarex.WhiteLabel.Core.Controllers.Flows.Types;

/// <summary>
/// Flow step that compares the chosen conditions across this year and next year: per condition
/// its title, the two years' compensations side by side, the change note and the link to more
/// information, framed by dividers.
/// </summary>
public class ConditionType : BaseType
{
    public CheckCondition[] Conditions { get; }

    public ConditionType(CheckCondition[] conditions)
    {
        Conditions = conditions;
    }

    /// <summary>
    /// Without conditions nothing is added, but the step still finishes so the flow goes on.
    /// </summary>
    protected override async void Start()
    {
        if (Conditions?.Any() == true)
        {
            await AddRange(GetMessages());
        }

        Finish();
    }

    private IEnumerable<IMessageItem> GetMessages()
    {
        var messages = new List<IMessageItem>();

        foreach (var condition in Conditions.Where(q => q != null))
        {
            messages.Add(new DividerMessage { MarginTop = true });
            messages.AddRange(condition.GetMessageItems(true));
            messages.Add(new DividerMessage { MarginBottom = true });
        }

        return messages;
    }
}

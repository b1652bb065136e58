/*
 * Immutable description of one user choice: its label, identifier, async action that receives a
 * BaseType, inverted flag, tracking key and icon.
 */
using System;
using System.Threading.Tasks;
using Teltarex.WhiteLabel.Core.Controllers.Flows.Types;
using Zaldenia.Core.UI;

namespace Teltarex.WhiteLabel.Core.BL.Helpers;

public class UserInputAction
{
    public string ActionText { get; init; }

    public string Identifier { get; init; }

    public Func<BaseType, Task> Action { get; init; }

    public bool Inverted { get; init; }

    public string TrackingKey { get; init; }

    public ZaldeniaImage Icon { get; init; }
}

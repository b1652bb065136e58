/*
 * Pairs a label and tracking key with a function that produces a sequence of BaseType items each
 * time it is called.
 */
using System;
using System.Collections.Generic;
using Teltarex.WhiteLabel.Core.Controllers.Flows.Types;

namespace Teltarex.WhiteLabel.Core.BL.Helpers;

public class UserInputFlow
{
    public string ActionText { get; init; }

    public Func<IEnumerable<BaseType>> Flow { get; init; }

    public string TrackingKey { get; init; }
}

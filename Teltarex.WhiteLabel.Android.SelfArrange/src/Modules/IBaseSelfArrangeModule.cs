/*
 * Contract for modules that return a sequence of type pairs from GetSelectors.
 */
using System;
using System.Collections.Generic;

namespace Teltarex.WhiteLabel.Android.SelfArrange.Modules
{
    public interface IBaseSelfArrangeModule
    {
        IEnumerable<Tuple<Type, Type>> GetSelectors();
    }
}

/*
 * Exposes a nullable date that a filter can read.
 */
using System;

namespace Teltarex.WhiteLabel.Core.BL.Contracts
{
    public interface IFilterDate
    {
        DateTime? FilterDate { get; }
    }
}

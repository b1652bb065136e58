/*
 * Typed filter that exposes two line sequences, GetAllLines and GetLines, makes copies of itself
 * and compares itself with another filter of the same type.
 */
using System.Collections.Generic;

namespace Teltarex.WhiteLabel.Core.BL.Contracts
{
    public interface IFilter<TFilter, TLineType> : IFilter
    {
        IEnumerable<TLineType> GetAllLines();
        IEnumerable<TLineType> GetLines();
        TFilter Copy();
        bool Equals(TFilter other);
    }
}

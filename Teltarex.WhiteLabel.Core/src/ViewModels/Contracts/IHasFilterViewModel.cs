/*
 * Filter view-model contract: a TFilter instance, which the new() constraint lets implementations
 * create, ApplyFilter, filter and clear commands, and DisplayFilter text.
 */
using Teltarex.WhiteLabel.Core.BL.Contracts;
using Zaldenia.Core.Commands;

namespace Teltarex.WhiteLabel.Core.ViewModels.Contracts
{
    public interface IHasFilterViewModel<TFilter, TLineType>
        where TFilter : IFilter<TFilter, TLineType>, new()
    {
        TFilter Filter { get; set; }
        void ApplyFilter();

        ZaldeniaCommand C_Filter { get; }
        ZaldeniaCommand C_ClearFilter { get; }
        string DisplayFilter { get; }
    }
}

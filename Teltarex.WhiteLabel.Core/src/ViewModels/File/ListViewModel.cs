/*
 * Before passing files to the base list, replaces summary entries with their children; for [A,
 * S{B,C}, D] the list becomes [A, D, B, C].
 */
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.Common.Extensions;
using static Zaldenia.Core.Extensions;

namespace Teltarex.WhiteLabel.Core.ViewModels.File;

public class ListViewModel : Core.ViewModels.ListViewModel<FileHelper>
{
    public override void Prepare(IEnumerable<FileHelper> parameter)
    {
        // Materialised once, so the filters below enumerate the same snapshot.
        parameter = parameter.ToArray();

        if (parameter.Any(x => x.IsSummary))
            parameter = parameter.Where(x => !x.IsSummary).Concat(parameter.Where(x => x.IsSummary).SelectMany(x=>x.ChildHelpers ?? Array.Empty<FileHelper>())).ToArray();
        
        base.Prepare(parameter);
    }
    
    public string T_FilesTitle { get; private set; }

    public string GetDisplayTitle(int index)
    {
        // Uses the numbered title only when there are at least two items; otherwise, including
        // when Items is null, the plain Title is returned.
        if (Items?.Count > 1) return string.Format(T_FilesTitle, index, Items.Count);
        return Title;

    }
}

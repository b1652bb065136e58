/*
 * List item that bundles a file input view model, the declaration being sent, its file helpers and
 * the selected helper. Title comes from the selected helper's file name and Id from the
 * declaration; each is null when its source is unset.
 */
using Teltarex.WhiteLabel.Core.Common;
using Teltarex.WhiteLabel.Core.Declarations.BL.Helpers;
using Teltarex.WhiteLabel.Core.Declarations.Shared.BL;
using Teltarex.WhiteLabel.Core.ViewModels.InputRequests;
using Zaldenia.Core.BL.Contracts;

namespace Teltarex.WhiteLabel.Core.BL.Helpers
{
    public class FileDetailHelper : IListItem
    {
        public FileInputViewModel ViewModel { get; set; }
        public DeclarationToSend Declaration { get; set; }

        public AppObservableCollection<DeclarationFileHelper> Helpers { get; set; }
        public DeclarationFileHelper CurrentHelper { get; set; }

        public string Title => CurrentHelper?.FileName;
        public string Id => Declaration?.Id;
    }
}

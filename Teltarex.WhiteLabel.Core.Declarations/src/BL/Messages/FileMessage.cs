/*
 * Message that carries declaration file helpers. When it is given any helpers, it also gets a
 * command that resolves the navigation service and opens ListViewModel with those helpers.
 */
using System.Collections.Generic;
using System.Linq;
using Teltarex.WhiteLabel.Core.BL.Helpers;
using Teltarex.WhiteLabel.Core.Commands;
using Teltarex.WhiteLabel.Core.Declarations.BL.Helpers;
using Teltarex.WhiteLabel.Core.ViewModels.File;
using MvvmCross;
using MvvmCross.Navigation;

namespace Teltarex.WhiteLabel.Core.BL.Messages
{
    public class FileMessage : BaseMessage
    {
        public string Text { get; set; }
        public DeclarationFileHelper[] Items { get; }

        public bool HasItems => Items?.Any() == true;
        /// <summary>
        /// Counts helpers that hold a file, or summaries that have children; more than one such
        /// item means there is more to show.
        /// </summary>
        public bool HasMoreItems => Items?.Count(i => i.HasFile || (i.IsSummary && i.ChildHelpers?.Count() > 0)) > 1;
        /// <summary>
        /// With three helpers that hold files this shows +2; when Items is null the count is null
        /// and only "+" is shown.
        /// </summary>
        public string DisplayMoreFiles => $"+{Items?.Count(i => i.HasFile) - 1}";

        public FileMessage(params DeclarationFileHelper[] items)
        {
            Items = items;

            if (Items.Any())
            {
                Command = new Command(DoExecute, true, GetType().FullName + "_DisplayFiles");
            }
        }

        private void DoExecute(object obj)
        {
            Mvx.IoCProvider.Resolve<IMvxNavigationService>()
               .Navigate<ListViewModel, IEnumerable<FileHelper>>(Items);
        }
    }
}

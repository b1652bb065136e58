/*
 * Info page that shows a single HTML item built from the translated body text. DisplayHtml calls
 * GenerateHtml with an empty first argument and fixed flags. CreateSections yields that HTML as
 * the page's only section.
 */
using System.Collections.Generic;

using Teltarex.WhiteLabel.Core.Common.Extensions;

using Zaldenia.Core.BL;
using Zaldenia.Core.BL.Contracts;
using Zaldenia.Core.BL.List;
using Zaldenia.Core.Attributes;
using Zaldenia.Core.UI;

namespace Teltarex.WhiteLabel.Core.ViewModels.Insurance.OwnRisk
{
    public class InfoViewModel : AppViewModel
    {
        #region Properties

        public string DisplayHtml => GenerateHtml(string.Empty, T_Body, true, false);

        #endregion

        #region Public Methods

        public override IEnumerable<IListItem> CreateSections()
        {
            yield return new HtmlListItem
            {
                DisplayHtml = DisplayHtml,
            };
        }

        #endregion

        #region Translations

        public string T_Body { get; private set; } = null!;

        #endregion
    }
}

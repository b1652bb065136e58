/*
 * Boolean-valued section item that adds an optional subtitle string.
 */
using Zaldenia.Core.BL.Sections.Contracts;

namespace Teltarex.WhiteLabel.Core.BL.Sections
{
    public class SwitchSectionItem : BaseSectionItem<bool>
    {
        public string SubTitle { get; set; }
    }
}

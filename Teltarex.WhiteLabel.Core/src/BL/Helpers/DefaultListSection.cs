/*
 * List section that adds a single string Value to the base section.
 */
using Zaldenia.Core.BL.List;

namespace Teltarex.WhiteLabel.Core.BL.Helpers
{
    public class DefaultListSection : BaseListSection
    {
        public string Value { get; set; }
    }
}

/*
 * Selectable environment list entry whose flags mark stub, demo or forced-browser variants.
 */
using Zaldenia.Core.BL.List;

namespace Teltarex.WhiteLabel.Core.BL
{
    public class EnvironmentHelper : BaseListItem
    {
        public bool IsStub { get; set; }

        public bool IsDemo { get; set; }

        public bool ForceBrowser { get; set; }
    }
}

/*
 * Extends a list item with two settable flags, stub and demo.
 */
using Zaldenia.Core.BL.List;

namespace Teltarex.WhiteLabel.Debug.BL
{
    public class EnvironmentHelper : BaseListItem
    {
        public bool IsStub { set; get; }
        public bool IsDemo { set; get; }
    }
}

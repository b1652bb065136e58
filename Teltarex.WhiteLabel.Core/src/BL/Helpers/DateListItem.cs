/*
 * Section type with no members of its own; only its type distinguishes it.
 */
using Zaldenia.Core.BL.List;

namespace Teltarex.WhiteLabel.Core.BL.Helpers
{
    public class DateListItem:BaseListSection
    {
         
    }
}

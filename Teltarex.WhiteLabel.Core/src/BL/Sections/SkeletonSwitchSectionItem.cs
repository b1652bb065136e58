/*
 * Switch section item that is marked with ISkeletonItem and adds no members.
 */
using Teltarex.WhiteLabel.Core.BL.Contracts;

namespace Teltarex.WhiteLabel.Core.BL.Sections
{
    public class SkeletonSwitchSectionItem : SwitchSectionItem, ISkeletonItem
    {
    }
}

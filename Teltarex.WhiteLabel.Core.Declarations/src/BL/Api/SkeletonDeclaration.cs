/*
 * A Declaration marked as an ISkeletonItem, with no members of its own.
 */
using Teltarex.WhiteLabel.Core.BL.Contracts;

namespace Teltarex.WhiteLabel.Core.BL.Api
{
    public class SkeletonDeclaration : Declaration, ISkeletonItem
    {
    }
}

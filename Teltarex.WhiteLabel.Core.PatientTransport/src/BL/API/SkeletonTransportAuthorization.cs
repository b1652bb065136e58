/*
 * Combines TransportAuthorization with ISkeletonItem, adding no members of its own.
 */
using Teltarex.WhiteLabel.Core.BL.Contracts;
using static Zaldenia.Core.Extensions;

namespace Teltarex.WhiteLabel.Core.BL.API
{
    public class SkeletonTransportAuthorization : TransportAuthorization, ISkeletonItem
    {
    }
}

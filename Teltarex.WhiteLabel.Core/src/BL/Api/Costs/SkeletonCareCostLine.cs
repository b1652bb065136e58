using Teltarex.WhiteLabel.Core.BL.Contracts;
using Teltarex.WhiteLabel.Core.Common;
using Zaldenia.Core;
using Zaldenia.Core.BL.Contracts;

namespace Teltarex.WhiteLabel.Core.BL.Api.Costs
{
    /// <summary>
    /// Class SkeletonCareCostLine.
    /// Implements the <see cref="CareCostLine" />
    /// Implements the <see cref="ISkeletonItem" />
    /// </summary>
    /// <seealso cref="CareCostLine" />
    /// <seealso cref="ISkeletonItem" />
    public class SkeletonCareCostLine : CareCostLine, ISkeletonItem
    {
    }
}

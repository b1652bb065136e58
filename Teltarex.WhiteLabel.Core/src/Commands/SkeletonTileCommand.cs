/*
 * A placeholder command marked ISkeletonItem, with no action and tracking off, whose can-execute
 * always returns false.
 */
using Teltarex.WhiteLabel.Core.BL.Contracts;

namespace Teltarex.WhiteLabel.Core.Commands
{
    public class SkeletonTileCommand : Command, ISkeletonItem
    {
        /// <summary>
        /// The empty key is allowed only because tracking is off; SetupTracking would throw with it
        /// otherwise.
        /// </summary>
        public SkeletonTileCommand()
            : base(_ => false, execute: default, trackThisCommand: false, trackingKey: string.Empty)
        {
        }
    }
}

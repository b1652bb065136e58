/*
 * Marker attribute for classes; it carries no data and takes no arguments.
 */
using System;

namespace Teltarex.WhiteLabel.Core.Attributes
{
    [AttributeUsage(AttributeTargets.Class)]
    public class BlockedViewModelAttribute : Attribute
    {
        public BlockedViewModelAttribute()
        {
        }
    }
}

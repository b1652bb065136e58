/*
 * Class attribute with a single IsModal flag, which stays false unless set.
 */
using System;

namespace Teltarex.WhiteLabel.Core.Attributes
{
    [AttributeUsage(AttributeTargets.Class)]
    public class CodeViewModelAttribute : Attribute
    {
        public bool IsModal { get; set; } = false;
    }
}
